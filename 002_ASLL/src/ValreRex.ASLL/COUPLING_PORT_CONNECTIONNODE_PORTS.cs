/*
 * Writes and reads a container element with no attributes whose only content is a list of
 * COUPLING-PORT-REF-CONDITIONAL children. ToXml and FromXml set _.IsTypeOf before delegating to
 * _ToXml and _FromXml. _FromXml raises the scanner depth and records the child tag name. It then
 * hands each matching child to COUPLING_PORT_REF_CONDITIONAL._FromXml and checks that child's end
 * tag itself, and lowers the depth again when the next input is anything else.
 */
using _Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTIONNODE_PORTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class 
		COUPLING_PORT_CONNECTIONNODE_PORTS 
	{
		/// <summary>
		/// The list stays null until the first child is parsed, so an element with no children
		/// comes back with a null list.
		/// </summary>
		protected 
			System.Collections.Generic.List<COUPLING_PORT_REF_CONDITIONAL>	m_COUPLING_PORT_REF_CONDITIONAL;

		public 
			System.Collections.Generic.List<COUPLING_PORT_REF_CONDITIONAL>	COUPLING_PORT_REF_CONDITIONAL
		{
			get { return m_COUPLING_PORT_REF_CONDITIONAL; }
			set { m_COUPLING_PORT_REF_CONDITIONAL = value; }
		}



		public 
		void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			_.IsTypeOf = this.GetType( );
			_ToXml( sbXml, sTag );
			sbXml.Add( "\r\n" );
		}
		internal 
		void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The reservation covers only the start tag. For example, sTag "NODE-PORTS" (10 chars)
			// reserves 15.
			int nTagLen = 5 + sTag.Length;
			sbXml.EnsureUnusedCapacity( (uint)nTagLen );
			sbXml.Add( '<' );
			sbXml.Add( sTag );
			sbXml.Add( ">\r\n" );

			// Null items are skipped. Each child is given its own name as both tag and expected
			// type, so no xsi:type is written on it.
			if( m_COUPLING_PORT_REF_CONDITIONAL                 != null ) { foreach( COUPLING_PORT_REF_CONDITIONAL oItem in m_COUPLING_PORT_REF_CONDITIONAL       ) { if( oItem != null ) oItem.ToXml(sbXml, "COUPLING-PORT-REF-CONDITIONAL", "COUPLING-PORT-REF-CONDITIONAL" ); } }
			sbXml.Add_EndTag( sTag );
		}

		public static 
		COUPLING_PORT_CONNECTIONNODE_PORTS FromXml(string sXml)
		{
			_.IsTypeOf = typeof(COUPLING_PORT_CONNECTIONNODE_PORTS);
			using( _Scanner s = new _Scanner( sXml, "NODE-PORTS", false ) )
			{
				bool bScanEndTag;
				return _FromXml( s, out bScanEndTag );
			}
		}
		internal static 
		unsafe COUPLING_PORT_CONNECTIONNODE_PORTS _FromXml(_Scanner s, out bool bScanEndTag)
		{
			COUPLING_PORT_CONNECTIONNODE_PORTS thiz	= new COUPLING_PORT_CONNECTIONNODE_PORTS();
			// The element has no attributes, so the scanner is expected to stand at '>' right
			// after the name.
			bScanEndTag = true;
			if( ((char*)s.m_pTermChars)[s.m_pos+0] != '>' )
			{
				bScanEndTag = s._FailIsEndOfEmptyTag( );
			}
			else
			{
				s.m_pos++;
			}
			if( bScanEndTag )
			{
				// The depth and tag slot set here are undone by the decrement after the loop.
				s.m_dep++;
				s.m_tags[s.m_dep] = "COUPLING-PORT-REF-CONDITIONAL";
				for(;;)
				{
					s.Skip_WS( );
					// 31 chars are needed: '<', the 29-char child name, and one more char for the
					// _IsEndOfName check at offset 30.
					s.EnsureScanBufferIsBigEnough( 31 );
					/* 0 = COUPLING-PORT-REF-CONDITIONAL */
					if(    ( ((char*)s.m_pTermChars)[s.m_pos+0] == '<' )
						&& ( ((char*)s.m_pTermChars)[s.m_pos+1] == 'C' )
						&& (   ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 1 ) ) - ( 22518363214250051 ) )
							 | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 5 ) ) - ( 19985058358689868 ) )
							 | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 9 ) ) - ( 23081287397933101 ) )
							 | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 13 ) ) - ( 19422125583302740 ) )
							 | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 17 ) ) - ( 22236810925899846 ) )
							 | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 21 ) ) - ( 23644211580764238 ) )
							 | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 25 ) ) - ( 18296208498819145 ) )
							 | (long)(uint)( ((char*)s.m_pTermChars)[s.m_pos+29] - ( 76 ) )
						   ) == 0
						&& s._IsEndOfName( 30 ) )
					{
				
						// Moves past '<' and the name, so the child parser starts at the child's
						// attributes.
						s.m_pos += 30;
						if( thiz.m_COUPLING_PORT_REF_CONDITIONAL == null )
						{
							thiz.m_COUPLING_PORT_REF_CONDITIONAL = new System.Collections.Generic.List<COUPLING_PORT_REF_CONDITIONAL>();
						}
						bool bScanEndTag_COUPLING_PORT_REF_CONDITIONAL;
						thiz.m_COUPLING_PORT_REF_CONDITIONAL.Add( ValreRex.ASLL.COUPLING_PORT_REF_CONDITIONAL._FromXml( s, out bScanEndTag_COUPLING_PORT_REF_CONDITIONAL ) );
						// When the child had content, the next 31 chars must be a two-char prefix,
						// compared as one uint, followed by the child name. A '>' must follow
						// them, otherwise _FailOnIllegalEndTag is called.
						if( bScanEndTag_COUPLING_PORT_REF_CONDITIONAL )
						{
							s.EnsureScanBufferIsBigEnough(32);
							if( (    (long)( *(uint*)( ((char*)s.m_pTermChars) + s.m_pos ) - 3080252u )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 2 ) ) - ( 22518363214250051 ) )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 6 ) ) - ( 19985058358689868 ) )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 10 ) ) - ( 23081287397933101 ) )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 14 ) ) - ( 19422125583302740 ) )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 18 ) ) - ( 22236810925899846 ) )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 22 ) ) - ( 23644211580764238 ) )
								   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 26 ) ) - ( 18296208498819145 ) )
								   | (long)(uint)( ((char*)s.m_pTermChars)[s.m_pos+30] - ( 76 ) )
								 ) != 0 )
							{
								s._FailUnexpectedTag("COUPLING-PORT-REF-CONDITIONAL");
							}
							s.m_pos += 31;
							if( ((char*)s.m_pTermChars)[s.m_pos+0] != '>' )
							{
								s._FailOnIllegalEndTag( );
							}
							else
							{
								s.m_pos++;
							}
						}
						continue;
					}
            
					// Any other input ends the loop. That includes this element's own end tag,
					// which is left for the caller.
					break;
				}
				// TrimExcess drops the list capacity that parsing left unused.
				if( thiz.m_COUPLING_PORT_REF_CONDITIONAL != null ) thiz.m_COUPLING_PORT_REF_CONDITIONAL.TrimExcess();
				s.m_dep--;
				s.Skip_WS();
			}
			else
			{
				s.Skip_WS();
			}
			return thiz;
		}
	}
}
