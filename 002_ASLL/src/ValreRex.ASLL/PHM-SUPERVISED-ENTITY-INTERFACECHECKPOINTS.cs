/*
 * Reads and writes an element whose only content is a list of checkpoint child elements. On the
 * way out, ToXml_NoValidate writes the opening tag, delegates each non-null child to its own
 * ToXml, then closes the tag. On the way in, FromXml wraps the string in a scanner, and
 * FromXml_NoValidate advances the scanner's shared index over repeated child start tags. It hands
 * each child to that child's parser and then matches its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS
    {

        #region Constructors and Factory Methods

        #endregion

        #region Member Properties

		/// <summary>
		/// Stays null until a child is parsed or a caller assigns a list, so null means no
		/// children.
		/// </summary>
		protected List<PHM_CHECKPOINT> m_PHM_CHECKPOINT = null;
        public List<PHM_CHECKPOINT> PHM_CHECKPOINT
		{
			get { return m_PHM_CHECKPOINT; }
			set { m_PHM_CHECKPOINT = value; }
		}


        #endregion

        #region Public Methods
        
		/// <summary>
		/// Only this public entry adds a CRLF after the closing tag; ToXml_NoValidate stops at the
		/// end tag.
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

			// Reserves writer room before the opening-tag appends; for example, an sTag of "AB"
			// reserves 7.
			int nLength = 5 + sTag.Length;
			sbXml.Alloc( (uint)nLength );
			
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if ( m_PHM_CHECKPOINT != null )
			{
				// Null entries are skipped silently. Each child is given the same literal for both
				// of its tag arguments.
				foreach ( PHM_CHECKPOINT o1 in m_PHM_CHECKPOINT )
				{
					if ( o1 != null )
						o1.ToXml( sbXml, "PHM-CHECKPOINT", "PHM-CHECKPOINT" );
				}
			}

			sbXml.EndTag( sTag );

		}


        #endregion

        #region FromXml Methods

        public static PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS FromXml( string sXml )
        {
 			D.Assert();
			// The out flag is discarded, so the closing tag of this root element is not checked
			// here.
			using ( XmlScanner s = new XmlScanner( sXml, "CHECKPOINTS", false ) )
				return FromXml_NoValidate( s, out _ );
        }

 		internal static unsafe PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS FromXml_NoValidate( XmlScanner s, out bool bScanEndTag )
 		{

			PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS o =  new PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS();
			bScanEndTag = true;

			// A '>' here means content follows directly. Otherwise ScanAthrough's result decides
			// whether children and an end tag follow, and that result is handed back to the
			// caller.
			if ( s.m_pc[ s.m_Index ] == '>' )
				s.m_Index += 1;
			else
				bScanEndTag = s.ScanAthrough();


			if ( bScanEndTag )
			{

				// Pushed for the whole loop and popped after it, so the push and pop must stay
				// balanced.
				s.m_stackScope[++s.m_idxStackDepth] = "PHM-CHECKPOINT";


				while ( true )
				{

					s.SkipWhiteSpace();
					s.Alloc( 16 );

					// Compares the characters after '<' against fixed constants in 64-bit and
					// 32-bit chunks. Any mismatch, or fewer than 15 buffered characters, ends the
					// loop.
					if ( s.m_pc[s.m_Index] != '<' || s.m_pc[s.m_Index + 1] != 'P' || *(long*)( s.m_pc + s.m_Index + 1 ) != 0x002D004D00480050 || *(long*)( s.m_pc + s.m_Index + 5 ) - 0x0043004500480043 != 0 || *(long*)( s.m_pc + s.m_Index + 9 ) - 0x0049004F0050004B != 0 || (long)*(uint*)( s.m_pc + s.m_Index + 13 ) - 0x0054004EL != 0 || !s.Allocated( 15 ) )
						break;

					s.m_Index += 15;
					
					if ( o.PHM_CHECKPOINT == null )
						o.PHM_CHECKPOINT = new List<PHM_CHECKPOINT>();

					// When b1 is true the child has left its closing tag for this method to match.
					o.PHM_CHECKPOINT.Add( ValreRex.ASLL.PHM_CHECKPOINT.FromXml_NoValidate( s, out bool b1 ) );
					if ( b1 )
					{

						s.Alloc( 17 );

						// A mismatch against the expected closing tag throws instead of ending the
						// loop.
						if ( (long)*(uint*)( s.m_pc + s.m_Index ) - 0x002F003CL != 0 || *(long*)( s.m_pc + s.m_Index + 2 ) - 0x002D004D00480050 != 0 || *(long*)( s.m_pc + s.m_Index + 6 ) - 0x0043004500480043 != 0 || *(long*)( s.m_pc + s.m_Index + 10 ) - 0x0049004F0050004B != 0 || (long)*(uint*)( s.m_pc + s.m_Index + 14 ) - 0x0054004EL != 0 )
							s.ThrowEndTagMatchException( "PHM-CHECKPOINT" );

						s.m_Index += 16;

						// After the matched name, either '>' or ScanEndTagCheck finishes the
						// closing tag.
						if ( s.m_pc[s.m_Index] == '>' )
							s.m_Index += 1;
						else
							s.ScanEndTagCheck();
					}
				}

				// Releases spare list capacity once no further children can be added.
				if ( o.PHM_CHECKPOINT != null )
					o.PHM_CHECKPOINT.TrimExcess();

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
