/*
 * Writes and reads one XML element that carries optional S and T attributes and up to two optional
 * children, AR-PARAMETER and then MC-DATA-INSTANCE-REF. ToXmlBody reserves buffer space and writes
 * the open tag and attributes, lets each present child write itself, then closes the tag. The
 * scanner overload of FromXml reads attributes until the open tag ends. It then matches each child
 * name by comparing raw UTF-16 characters, hands the child's body to that child's FromXml, and
 * consumes the child's end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_REF_PROXY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class SW_CALPRM_REF_PROXY : ARObjectBase {
		protected	AUTOSAR_PARAMETER_REF											m_AR_PARAMETER;
		public	AUTOSAR_PARAMETER_REF		AR_PARAMETER
		{
			get { return m_AR_PARAMETER;  }
			set { m_AR_PARAMETER = value; }
		}

		protected	SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF											m_MC_DATA_INSTANCE_REF;
		public	SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF 		MC_DATA_INSTANCE_REF
		{
			get { return m_MC_DATA_INSTANCE_REF;  }
			set { m_MC_DATA_INSTANCE_REF = value; }
		}



		/// <summary>
		/// Public entry point: runs RuntimeGuard.Check, writes the element through ToXmlBody, then
		/// adds a CRLF, which ToXmlBody itself never writes.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
	RuntimeGuard.Check();
	ToXmlBody( sbXml, sTag, sType );
	sbXml.Append( '\r', '\n' );
		}


		internal void ToXmlBody( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Space estimate for the open tag before any child writes: fixed overheads plus eight
			// per attribute character. For example, tag "X" with a three-character S and no T
			// gives 5+1+5+24+5+19+12 = 71.
			int iTotalLength =
				5 + sTag.Length +
				5 + (null == m_S ? 0 : m_S.Length * 8) +
				5 + (null == m_T ? 0 : m_T.Length * 8) +
				19 +
				12;
			sbXml.AssertSpace( (uint)iTotalLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type.
			if( sType != "SW-CALPRM-REF-PROXY" )
				sbXml.Append( " xsi:type=\"SW-CALPRM-REF-PROXY\"" );
			if( null != m_S )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendAttrib( m_S );
				sbXml.Append( '"' );
			}
			if( null != m_T )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendAttrib( m_T );
				sbXml.Append( '"' );
			}
			sbXml.Append( '>', '\r', '\n' );

			// Null children are skipped, so an empty proxy becomes an open tag followed directly
			// by its end tag.
			if( null != m_AR_PARAMETER )
				m_AR_PARAMETER.ToXml( sbXml, "AR-PARAMETER", "AUTOSAR-PARAMETER-REF" );

			if( null != m_MC_DATA_INSTANCE_REF )
				m_MC_DATA_INSTANCE_REF.ToXml( sbXml, "MC-DATA-INSTANCE-REF", "SW-CALPRM-REF-PROXYMC-DATA-INSTANCE-REF" );

			sbXml.EndTagUnsafe( sTag );
		}


		public static SW_CALPRM_REF_PROXY FromXml( string sXml )
		{
	RuntimeGuard.Check();
			using( XmlScan s = new XmlScan( sXml, "SW-CALPRM-REF-PROXY", false ) )
				return FromXml( s, out _);
		}


		internal static unsafe SW_CALPRM_REF_PROXY FromXml( XmlScan s, out bool bScanEndTag )
		{
			SW_CALPRM_REF_PROXY o = new SW_CALPRM_REF_PROXY();
			bool bS = false, bT = false;
			//
			// Parse content
			//
			while( true )
			{
				s.AbortOnEndData();
				s.AssertMinCharsLeft( 2 );
				s.XPath = "S";
				// Reads two UTF-16 chars as one uint, 'S' in the low half and '=' in the high
				// half; AssertMinCharsLeft(2) keeps this read inside the data.
				if( *(uint*)( s.pc + s.pos ) == ('S'<<0 | '='<<16) )
				{
					s.pos += 2;
					// A second S attribute is an error rather than overwriting the first.
					if( bS ) throw new XmlScanException( Error.XML_ATTRIBUTE_DUPLICATED, "S", s.xml );
					o.m_S = s.FromAttrib();
					bS = true;
					continue;
				}
				s.XPath = "T";
				if( *(uint*)( s.pc + s.pos ) == ('T'<<0 | '='<<16) )
				{
					s.pos += 2;
					if( bT ) throw new XmlScanException( Error.XML_ATTRIBUTE_DUPLICATED, "T", s.xml );
					o.m_T = s.FromAttrib();
					bT = true;
					continue;
				}


				// Stops at '>' or "/>"; any other attribute is passed to DiscardAttrib and the
				// loop runs again.
				if( '>' == s.pc[s.pos] || s.pc[s.pos] == '/' && s.pc[s.pos+1] == '>' ) break;
				s.DiscardAttrib();
			}
			s.XPath = null;

			//
			// End of open tag
			//
			bScanEndTag = true;
			// '>' means content follows; otherwise FromUnclosedOpenTag's result decides whether
			// children and an end tag are scanned.
			if( '>' == s.pc[s.pos] )
				s.pos++;
			else
				bScanEndTag = s.FromUnclosedOpenTag();
			if( bScanEndTag )
			{
				//
				// Parse sub-tags
				//
				s.AbortOnEndData();
				// The child name is pushed on the scanner path for error reporting and popped at
				// 154 whether or not the child was found.
				s.iPathDepth++;
				s.asPath[s.iPathDepth] = "AR-PARAMETER";
				s.AssertMinCharsLeft( 14 );
				// One uint and three overlapping longs cover the 13 chars of "<AR-PARAMETER", and
				// s.Check(13U) must also pass; if not, the child counts as absent and the field
				// stays null.
				if(		*(uint*   ) ( s.pc+s.pos    ) == ('<'<<0 | 'A'<<16) // "<AR-PARAMETER"
					&&  *(long*   ) ( s.pc+s.pos+ 1 ) == ('A' | (long)'R'<<16 | (long)'-'<<32 | (long)'P'<<48)
					&&  *(long*   ) ( s.pc+s.pos+ 5 ) == ('A' | (long)'R'<<16 | (long)'A'<<32 | (long)'M'<<48)
					&&  *(long*   ) ( s.pc+s.pos+ 9 ) == ('E' | (long)'T'<<16 | (long)'E'<<32 | (long)'R'<<48)
					&&  s.Check( 13U ) )
				{
					s.pos += 13U;
					o.m_AR_PARAMETER = AUTOSAR_PARAMETER_REF.FromXml( s, out bool bAR_PARAMETER );
					// Only when the child reported content is the 14-char "</AR-PARAMETER"
					// expected; a mismatch goes to FromUnclosedEndTag with the name.
					if( bAR_PARAMETER )
					{
						s.AssertMinCharsLeft( 15 );
						if(		   *(uint*   ) ( s.pc+s.pos    ) != ('<'<<0 | '/'<<16)
								|| *(long*   ) ( s.pc+s.pos+ 2 ) != ('A' | (long)'R'<<16 | (long)'-'<<32 | (long)'P'<<48)
								|| *(long*   ) ( s.pc+s.pos+ 6 ) != ('A' | (long)'R'<<16 | (long)'A'<<32 | (long)'M'<<48)
								|| *(long*   ) ( s.pc+s.pos+10 ) != ('E' | (long)'T'<<16 | (long)'E'<<32 | (long)'R'<<48) )
							s.FromUnclosedEndTag( "AR-PARAMETER" );
						s.pos += 14U;
						// After the end-tag name, anything other than '>' is handed to
						// FromUnclosedEndTag.
						if( '>' == s.pc[s.pos] )
							s.pos++;
						else
							s.FromUnclosedEndTag();
					}
				}
				s.iPathDepth--;

				s.AbortOnEndData();
				s.iPathDepth++;
				s.asPath[s.iPathDepth] = "MC-DATA-INSTANCE-REF";
				s.AssertMinCharsLeft( 22 );
				// Same pattern for the 21-char "<MC-DATA-INSTANCE-REF"; this child is tried only
				// after AR-PARAMETER, so it must come second.
				if(		*(uint*   ) ( s.pc+s.pos    ) == ('<'<<0 | 'M'<<16) // "<MC-DATA-INSTANCE-REF"
					&&  *(long*   ) ( s.pc+s.pos+ 1 ) == ('M' | (long)'C'<<16 | (long)'-'<<32 | (long)'D'<<48)
					&&  *(long*   ) ( s.pc+s.pos+ 5 ) == ('A' | (long)'T'<<16 | (long)'A'<<32 | (long)'-'<<48)
					&&  *(long*   ) ( s.pc+s.pos+ 9 ) == ('I' | (long)'N'<<16 | (long)'S'<<32 | (long)'T'<<48)
					&&  *(long*   ) ( s.pc+s.pos+13 ) == ('A' | (long)'N'<<16 | (long)'C'<<32 | (long)'E'<<48)
					&&  *(long*   ) ( s.pc+s.pos+17 ) == ('-' | (long)'R'<<16 | (long)'E'<<32 | (long)'F'<<48)
					&&  s.Check( 21U ) )
				{
					s.pos += 21U;
					o.m_MC_DATA_INSTANCE_REF = SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF.FromXml( s, out bool bMC_DATA_INSTANCE_REF );
					if( bMC_DATA_INSTANCE_REF )
					{
						s.AssertMinCharsLeft( 23 );
						if(		   *(uint*   ) ( s.pc+s.pos    ) != ('<'<<0 | '/'<<16)
								|| *(long*   ) ( s.pc+s.pos+ 2 ) != ('M' | (long)'C'<<16 | (long)'-'<<32 | (long)'D'<<48)
								|| *(long*   ) ( s.pc+s.pos+ 6 ) != ('A' | (long)'T'<<16 | (long)'A'<<32 | (long)'-'<<48)
								|| *(long*   ) ( s.pc+s.pos+10 ) != ('I' | (long)'N'<<16 | (long)'S'<<32 | (long)'T'<<48)
								|| *(long*   ) ( s.pc+s.pos+14 ) != ('A' | (long)'N'<<16 | (long)'C'<<32 | (long)'E'<<48)
								|| *(long*   ) ( s.pc+s.pos+18 ) != ('-' | (long)'R'<<16 | (long)'E'<<32 | (long)'F'<<48) )
							s.FromUnclosedEndTag( "MC-DATA-INSTANCE-REF" );
						// Skips the 22 chars "</" plus the 20-char name before checking for '>'.
						s.pos += 22U;
						if( '>' == s.pc[s.pos] )
							s.pos++;
						else
							s.FromUnclosedEndTag();
					}
				}
				s.iPathDepth--;

				s.AbortOnEndData();
			}
			else
				s.AbortOnEndData();
			return o;
		}
	}
}
