/*
 * Converts an element holding a list of symbol-property children to and from XML text. Writing
 * emits the start tag, each non-null child through its own ToXml, and then the end tag. Reading
 * walks a scanner whose index is shared with the child parser. The loop accepts child start tags
 * until one fails to match, and it verifies each child's closing tag when the child says one
 * remains.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES
    {

        #region Constructors and Factory Methods

        #endregion

        #region Member Properties

		/// <summary>
		/// Null stands for an empty list; the parser creates the list lazily on the first child.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS = null;
        public List<SYMBOL_PROPS> SYMBOL_PROPS
		{
			get { return m_SYMBOL_PROPS; }
			set { m_SYMBOL_PROPS = value; }
		}


        #endregion

        #region Public Methods
        
		/// <summary>
		/// Wraps ToXml_NoValidate with the D.Assert check and a trailing CRLF.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			D.Assert();
			ToXml_NoValidate( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

        #endregion

        #region Internal Methods

		internal void ToXml_NoValidate( XmlStreamWriter sbXml, string sTag )
		{

			// Space is reserved up front for the opening tag; sTag "NS" yields 7.
			int nLength = 5 + sTag.Length;
			sbXml.Alloc( (uint)nLength );
			
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if ( m_SYMBOL_PROPS != null )
			{
				// Null entries are left out of the output.
				foreach ( SYMBOL_PROPS o1 in m_SYMBOL_PROPS )
				{
					if ( o1 != null )
						o1.ToXml( sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS" );
				}
			}

			sbXml.EndTag( sTag );

		}


        #endregion

        #region FromXml Methods

        public static PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES FromXml( string sXml )
        {
 			D.Assert();
			// The root's end-tag flag is dropped here, so its closing tag is not validated.
			using ( XmlScanner s = new XmlScanner( sXml, "NAMESPACES", false ) )
				return FromXml_NoValidate( s, out _ );
        }

 		internal static unsafe PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES FromXml_NoValidate( XmlScanner s, out bool bScanEndTag )
 		{

			PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES o =  new PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES();
			bScanEndTag = true;

			// Consumes '>' directly, or lets ScanAthrough report whether content and an end tag
			// follow.
			if ( s.m_pc[ s.m_Index ] == '>' )
				s.m_Index += 1;
			else
				bScanEndTag = s.ScanAthrough();


			if ( bScanEndTag )
			{

				// Records the expected child name on the scanner's scope stack; it is popped after
				// the loop.
				s.m_stackScope[++s.m_idxStackDepth] = "SYMBOL-PROPS";


				while ( true )
				{

					s.SkipWhiteSpace();
					s.Alloc( 14 );

					// Chunked comparison against fixed constants after '<'. Any difference, or
					// fewer than 13 buffered characters, stops reading children.
					if ( s.m_pc[s.m_Index] != '<' || s.m_pc[s.m_Index + 1] != 'S' || *(long*)( s.m_pc + s.m_Index + 1 ) != 0x0042004D00590053 || *(long*)( s.m_pc + s.m_Index + 5 ) != 0x0050002D004C004F || *(long*)( s.m_pc + s.m_Index + 9 ) != 0x00530050004F0052 || !s.Allocated( 13 ) )
						break;

					s.m_Index += 13;
					
					if ( o.SYMBOL_PROPS == null )
						o.SYMBOL_PROPS = new List<SYMBOL_PROPS>();

					// The child parser advances the shared index and reports through b1 whether
					// its closing tag is still pending.
					o.SYMBOL_PROPS.Add( ValreRex.ASLL.SYMBOL_PROPS.FromXml_NoValidate( s, out bool b1 ) );
					if ( b1 )
					{

						s.Alloc( 15 );

						// The closing tag must match the constants or the scanner throws.
						if ( (long)*(uint*)( s.m_pc + s.m_Index ) - 0x002F003CL != 0 || *(long*)( s.m_pc + s.m_Index + 2 ) - 0x0042004D00590053 != 0 || *(long*)( s.m_pc + s.m_Index + 6 ) - 0x0050002D004C004F != 0 || *(long*)( s.m_pc + s.m_Index + 10 ) - 0x00530050004F0052 != 0 )
							s.ThrowEndTagMatchException( "SYMBOL-PROPS" );

						s.m_Index += 14;

						if ( s.m_pc[s.m_Index] == '>' )
							s.m_Index += 1;
						else
							s.ScanEndTagCheck();
					}
				}

				// Trims the finished list; it stays null if no child matched.
				if ( o.SYMBOL_PROPS != null )
					o.SYMBOL_PROPS.TrimExcess();

				s.m_idxStackDepth --;
				s.SkipWhiteSpace();

			}
			else
				s.SkipWhiteSpace();

			return o;

		}

        #endregion

	}

}
