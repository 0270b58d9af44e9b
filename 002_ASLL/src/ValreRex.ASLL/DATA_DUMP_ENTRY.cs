using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_DUMP_ENTRY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_DUMP_ENTRY : ARObjectBase
	{

		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		protected TIME_VALUE m_DELAY;
		protected INTEGER m_POSITION_IN_TABLE;
		protected DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF m_ASSIGNED_CONTROLLER_REF;
		protected DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
		protected DATA_DUMP_ENTRYBYTE_VALUES m_BYTE_VALUES;

		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get
			{
				return m_INTRODUCTION;
			}
			set
			{
				m_INTRODUCTION = value;
			}
		}

		public TIME_VALUE DELAY
		{
			get
			{
				return m_DELAY;
			}
			set
			{
				m_DELAY = value;
			}
		}

		public INTEGER POSITION_IN_TABLE
		{
			get
			{
				return m_POSITION_IN_TABLE;
			}
			set
			{
				m_POSITION_IN_TABLE = value;
			}
		}

		public DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF ASSIGNED_CONTROLLER_REF
		{
			get
			{
				return m_ASSIGNED_CONTROLLER_REF;
			}
			set
			{
				m_ASSIGNED_CONTROLLER_REF = value;
			}
		}

		public DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF ASSIGNED_LIN_SLAVE_CONFIG_REF
		{
			get
			{
				return m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
			}
			set
			{
				m_ASSIGNED_LIN_SLAVE_CONFIG_REF = value;
			}
		}

		public DATA_DUMP_ENTRYBYTE_VALUES BYTE_VALUES
		{
			get
			{
				return m_BYTE_VALUES;
			}
			set
			{
				m_BYTE_VALUES = value;
			}
		}

		override public void ToXml( XmlStreamWriter sbXml, /*No Null*/ string sTag, /*No Null*/ string sType )
		{
			ToXml_fields( sbXml, sTag, sType );
			//use the new line as trailing newline
			sbXml.Write( '\r', '\n' );
		} //ToXml(...)

		/// <exclude />
		internal void ToXml_fields( XmlStreamWriter sbXml, /*No Null*/ string sTag, /*No Null*/ string sType )
		{
			//calculate an upper estimation for the buffer size required to store the complete xml
			int iGuessCapa = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 15 + 12;
			//pre-allocate the required amount of memory
			sbXml.EnsureCapacity( (uint) iGuessCapa );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			if( sType != "DATA-DUMP-ENTRY" )
			{
				sbXml.Write( " xsi:type=\"DATA-DUMP-ENTRY\"" );
			} //if
			if( m_S != null )
			{
				sbXml.Write( " S=\"" );
				sbXml.WriteEncoded( m_S );
				sbXml.Write( '\"' );
			} //if
			if( m_T != null )
			{
				sbXml.Write( " T=\"" );
				sbXml.WriteEncoded( m_T );
				sbXml.Write( '\"' );
			} //if
			sbXml.Write( '>', '\r', '\n' );
			// Write Content
			if( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			} //if
			if( m_DELAY != null )
			{
				m_DELAY.ToXml( sbXml, "DELAY", "TIME-VALUE" );
			} //if
			if( m_POSITION_IN_TABLE != null )
			{
				m_POSITION_IN_TABLE.ToXml( sbXml, "POSITION-IN-TABLE", "INTEGER" );
			} //if
			if( m_ASSIGNED_CONTROLLER_REF != null )
			{
				m_ASSIGNED_CONTROLLER_REF.ToXml( sbXml, "ASSIGNED-CONTROLLER-REF", "DATA-DUMP-ENTRYASSIGNED-CONTROLLER-REF" );
			} //if
			if( m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null )
			{
				m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml( sbXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", "DATA-DUMP-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF" );
			} //if
			if( m_BYTE_VALUES != null )
			{
				m_BYTE_VALUES.ToXml( sbXml, "BYTE-VALUES" );
			} //if
			sbXml.WriteTerminating( sTag );
		} //ToXml(...)

		public static DATA_DUMP_ENTRY FromXml( string sXml )
		{
			using( XmlScanReader s = new XmlScanReader( sXml, "DATA-DUMP-ENTRY", false ) )
			{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
			} //using
		} //FromXml(.)

		/// <exclude />
		internal static DATA_DUMP_ENTRY FromXml( XmlScanReader s, out bool bScanEndTag )
		{
			DATA_DUMP_ENTRY fpObject = new DATA_DUMP_ENTRY();
			bool S_filled = false;
			bool T_filled = false;
#region Read Attributes
			for(; ; )
			{
				s.ScanSpacesNLCmt();
				s.EnsureRemainingCapacity( 2 ); //the following code NEEDS 2 multibyte characters, thus as an optimization, force reading in data at once before starting
				s.m_sCntxtInfo = "S";
				if( s.HAS( "S=" ) )
				{ //A1
					s.m_iCP += 2;
					if( S_filled )
					{
						throw new XmlScanException( Error.TooManyAttributes, "S", s.m_objThrower );
					} //if
					fpObject.m_S = s.ScanStringExpectingDQ();
					S_filled = true;
					continue;
				} //if
				s.m_sCntxtInfo = "T";
				if( s.HAS( "T=" ) )
				{ //A1
					s.m_iCP += 2;
					if( T_filled )
					{
						throw new XmlScanException( Error.TooManyAttributes, "T", s.m_objThrower );
					} //if
					fpObject.m_T = s.ScanStringExpectingDQ();
					T_filled = true;
					continue;
				} //if
				if( s.HAS( ">" ) || s.HAS( "/>" ) )
				{ //A1
					break; // No nore, leave the fast-forward for
				} //if
				// Use the slow version to find possible errors in detail or unexpected attributes
				s.ScanAttribute();
			} //for
			s.m_sCntxtInfo = null;
#endregion
			bScanEndTag = true;
			if( s.HAS( '>' ) )
			{ //C1
				s.m_iCP += 1;
			} //inlineif 
			else
			{
				bScanEndTag = s.ScanEndOfElement();
			} //if - else
			if( bScanEndTag )
			{
#region Child Element INTRODUCTION
				s.ScanSpacesNLCmt();
				s.m_iLevel += 1;
				s.m_aszLevList[ s.m_iLevel ] = "INTRODUCTION";
				s.EnsureRemainingCapacity( 14 ); //the following code NEEDS 14 multibyte characters, thus as an optimization, force reading in data at once before starting
				if( s.HAS( "<INTRODUCTION" ) && s.IsTagNameEnd( 13 ) )
				{ //A1
					s.m_iCP += 13;
					bool bScanEndTagIn;
					fpObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bScanEndTagIn );
					if( bScanEndTagIn )
					{
						s.EnsureRemainingCapacity( 15 ); //the following code NEEDS 15 multibyte characters, thus as an optimization, force reading in data at once before starting
						if( !s.HAS( "</INTRODUCTION" ) )
						{
							s.ThrowScanException_EndOfElement( "INTRODUCTION" );
						} //if
						s.m_iCP += 14;
						if( s.HAS( '>' ) )
						{ //C1
							s.m_iCP += 1;
						} //inlineif 
						else
						{
							s.ScanEndOfEndTag();
						} //if - else
					} //if
				} //if
				s.m_iLevel -= 1;
#endregion
#region Child Element DELAY
				s.ScanSpacesNLCmt();
				s.m_iLevel += 1;
				s.m_aszLevList[ s.m_iLevel ] = "DELAY";
				s.EnsureRemainingCapacity( 7 ); //the following code NEEDS 7 multibyte characters, thus as an optimization, force reading in data at once before starting
				if( s.HAS( "<DELAY" ) && s.IsTagNameEnd( 6 ) )
				{ //A1
					s.m_iCP += 6;
					bool bScanEndTagIn;
					fpObject.m_DELAY = TIME_VALUE.FromXml( s, out bScanEndTagIn );
					if( bScanEndTagIn )
					{
						s.EnsureRemainingCapacity( 8 ); //the following code NEEDS 8 multibyte characters, thus as an optimization, force reading in data at once before starting
						if( !s.HAS( "</DELAY" ) )
						{
							s.ThrowScanException_EndOfElement( "DELAY" );
						} //if
						s.m_iCP += 7;
						if( s.HAS( '>' ) )
						{ //C1
							s.m_iCP += 1;
						} //inlineif 
						else
						{
							s.ScanEndOfEndTag();
						} //if - else
					} //if
				} //if
				s.m_iLevel -= 1;
#endregion
#region Child Element POSITION - IN - TABLE
				s.ScanSpacesNLCmt();
				s.m_iLevel += 1;
				s.m_aszLevList[ s.m_iLevel ] = "POSITION-IN-TABLE";
				s.EnsureRemainingCapacity( 19 ); //the following code NEEDS 19 multibyte characters, thus as an optimization, force reading in data at once before starting
				if( s.HAS( "<POSITION-IN-TABLE" ) && s.IsTagNameEnd( 18 ) )
				{ //A1
					s.m_iCP += 18;
					bool bScanEndTagIn;
					fpObject.m_POSITION_IN_TABLE = INTEGER.FromXml( s, out bScanEndTagIn );
					if( bScanEndTagIn )
					{
						s.EnsureRemainingCapacity( 20 ); //the following code NEEDS 20 multibyte characters, thus as an optimization, force reading in data at once before starting
						if( !s.HAS( "</POSITION-IN-TABLE" ) )
						{
							s.ThrowScanException_EndOfElement( "POSITION-IN-TABLE" );
						} //if
						s.m_iCP += 19;
						if( s.HAS( '>' ) )
						{ //C1
							s.m_iCP += 1;
						} //inlineif 
						else
						{
							s.ScanEndOfEndTag();
						} //if - else
					} //if
				} //if
				s.m_iLevel -= 1;
#endregion
#region Child Element ASSIGNED - CONTROLLER - REF
				s.ScanSpacesNLCmt();
				s.m_iLevel += 1;
				s.m_aszLevList[ s.m_iLevel ] = "ASSIGNED-CONTROLLER-REF";
				s.EnsureRemainingCapacity( 25 ); //the following code NEEDS 25 multibyte characters, thus as an optimization, force reading in data at once before starting
				if( s.HAS( "<ASSIGNED-CONTROLLER-REF" ) && s.IsTagNameEnd( 24 ) )
				{ //A1
					s.m_iCP += 24;
					bool bScanEndTagIn;
					fpObject.m_ASSIGNED_CONTROLLER_REF = DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF.FromXml( s, out bScanEndTagIn );
					if( bScanEndTagIn )
					{
						s.EnsureRemainingCapacity( 26 ); //the following code NEEDS 26 multibyte characters, thus as an optimization, force reading in data at once before starting
						if( !s.HAS( "</ASSIGNED-CONTROLLER-REF" ) )
						{
							s.ThrowScanException_EndOfElement( "ASSIGNED-CONTROLLER-REF" );
						} //if
						s.m_iCP += 25;
						if( s.HAS( '>' ) )
						{ //C1
							s.m_iCP += 1;
						} //inlineif 
						else
						{
							s.ScanEndOfEndTag();
						} //if - else
					} //if
				} //if
				s.m_iLevel -= 1;
#endregion
#region Child Element ASSIGNED - LIN - SLAVE - CONFIG - REF
				s.ScanSpacesNLCmt();
				s.m_iLevel += 1;
				s.m_aszLevList[ s.m_iLevel ] = "ASSIGNED-LIN-SLAVE-CONFIG-REF";
				s.EnsureRemainingCapacity( 31 ); //the following code NEEDS 31 multibyte characters, thus as an optimization, force reading in data at once before starting
				if( s.HAS( "<ASSIGNED-LIN-SLAVE-CONFIG-REF" ) && s.IsTagNameEnd( 30 ) )
				{ //A1
					s.m_iCP += 30;
					bool bScanEndTagIn;
					fpObject.m_ASSIGNED_LIN_SLAVE_CONFIG_REF = DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF.FromXml( s, out bScanEndTagIn );
					if( bScanEndTagIn )
					{
						s.EnsureRemainingCapacity( 32 ); //the following code NEEDS 32 multibyte characters, thus as an optimization, force reading in data at once before starting
						if( !s.HAS( "</ASSIGNED-LIN-SLAVE-CONFIG-REF" ) )
						{
							s.ThrowScanException_EndOfElement( "ASSIGNED-LIN-SLAVE-CONFIG-REF" );
						} //if
						s.m_iCP += 31;
						if( s.HAS( '>' ) )
						{ //C1
							s.m_iCP += 1;
						} //inlineif 
						else
						{
							s.ScanEndOfEndTag();
						} //if - else
					} //if
				} //if
				s.m_iLevel -= 1;
#endregion
#region Child Element BYTE - VALUES
				s.ScanSpacesNLCmt();
				s.m_iLevel += 1;
				s.m_aszLevList[ s.m_iLevel ] = "BYTE-VALUES";
				s.EnsureRemainingCapacity( 13 ); //the following code NEEDS 13 multibyte characters, thus as an optimization, force reading in data at once before starting
				if( s.HAS( "<BYTE-VALUES" ) && s.IsTagNameEnd( 12 ) )
				{ //A1
					s.m_iCP += 12;
					bool bScanEndTagIn;
					fpObject.m_BYTE_VALUES = DATA_DUMP_ENTRYBYTE_VALUES.FromXml( s, out bScanEndTagIn );
					if( bScanEndTagIn )
					{
						s.EnsureRemainingCapacity( 14 ); //the following code NEEDS 14 multibyte characters, thus as an optimization, force reading in data at once before starting
						if( !s.HAS( "</BYTE-VALUES" ) )
						{
							s.ThrowScanException_EndOfElement( "BYTE-VALUES" );
						} //if
						s.m_iCP += 13;
						if( s.HAS( '>' ) )
						{ //C1
							s.m_iCP += 1;
						} //inlineif 
						else
						{
							s.ScanEndOfEndTag();
						} //if - else
					} //if
				} //if
				s.m_iLevel -= 1;
#endregion
				s.ScanSpacesNLCmt();
			} //if
			else
			{
				s.ScanSpacesNLCmt();
			} //if - else
			return fpObject;
		} //FromXml(...)
	} //class
} //namespace
