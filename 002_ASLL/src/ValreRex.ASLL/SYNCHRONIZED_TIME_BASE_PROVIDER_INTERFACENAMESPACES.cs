/*
 * Writes and reads an XML element whose body is a list of SYMBOL_PROPS children. ToXml writes the
 * start tag, each non-null item and the close tag; FromXml opens a scanner on a string and hands
 * it to ___FromXml, which reads matching child elements in a loop into a list it creates on
 * demand. Both public entry points call VToolbox.INSTANCE.require first.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System.Runtime.InteropServices;

namespace ValreRex.ASLL
{
	public partial class SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; writing treats null as no
		/// children.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

		public List<SYMBOL_PROPS> SYMBOL_PROPS
		{
			get => m_SYMBOL_PROPS;
			set => m_SYMBOL_PROPS = value;
	 	}


		public void ToXml ( XmlStreamWriter sbXml, string sTag )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require ( );

			___ToXml( sbXml, sTag );

			sbXml . WriteString ( '\r', '\n' );
		}

        internal void ___ToXml ( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves space for the tag name plus fixed characters; for example, a 10-character
			// tag prefetches 15.
			int I = 5 + sTag . Length;
			sbXml . PrefetchData ( ( uint ) I );
			sbXml . WriteString ( '<' );
			sbXml . WriteString ( sTag );
			sbXml . WriteString ( '>', '\r', '\n' );
			if ( m_SYMBOL_PROPS != null )
				foreach ( SYMBOL_PROPS I0 in m_SYMBOL_PROPS )
					if ( I0 is not null )
						I0 . ToXml ( sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS" );
			sbXml . CloseTag ( sTag );
		}


		public static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES FromXml ( string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require ( );

			using var oScanner = new XmlStreamScanner ( sXml, "NAMESPACES", false );
			return ___FromXml ( oScanner, out _);
		}

        internal static unsafe SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES ___FromXml ( XmlStreamScanner s, out bool bScanEndTag )
		{
			SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES oRet = new SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES ( );
			// Defaults to true when the start tag ends with '>' right away; otherwise the
			// scanner's result decides whether the child loop runs.
			bScanEndTag = true;
			if ( s . pXmlChars [ s . iScanPos ] is (ushort) '>' )
				s . iScanPos++;
			else
				bScanEndTag = s . bScanEndTag ( );

			if ( bScanEndTag )
			{
				// Pushes the expected child tag onto the scanner's tag stack; it is popped again
				// after the loop.
				s . iBaseTagCount++;
				s . sBaseTag [ s . iBaseTagCount ] = "SYMBOL-PROPS";
				while ( true )
				{
					s . SkipBlank ( );
					s . PrefetchData ( 14 );
					// Each 64-bit read minus a constant is OR-ed in, so the result is zero only if
					// every character matches. Any other element ends the loop.
					if ( s . pXmlChars [ s . iScanPos ] is (ushort) '<' && s . pXmlChars [ s . iScanPos + 1 ] is (ushort) 'S' && ( 0 | *( long* ) ( s . pXmlChars + s . iScanPos + 1+0 ) - 18577679181217875 | *( long* ) ( s . pXmlChars + s . iScanPos + 1+4 ) - 22518191415361615 | *( long* ) ( s . pXmlChars + s . iScanPos + 1+8 ) - 23362766669545554 ) == 0 && s . StringLengthChecked ( 13 ) )
					{
						s . iScanPos += 13;
						oRet . m_SYMBOL_PROPS ??= new ( );
						oRet . m_SYMBOL_PROPS . Add ( ValreRex.ASLL.SYMBOL_PROPS . ___FromXml ( s, out bool __bScanEndTag ) );
						if ( __bScanEndTag )
						{
							s . PrefetchData ( 15 );
							// Uses the same packed comparison for the closing tag, and any
							// difference throws.
							if ( ( 0 | ( ( long ) *( uint* ) ( s . pXmlChars + s . iScanPos+0 ) ) - 3080252 | *( long* ) ( s . pXmlChars + s . iScanPos + 2 ) - 18577679181217875 | *( long* ) ( s . pXmlChars + s . iScanPos + 2+4 ) - 22518191415361615 | *( long* ) ( s . pXmlChars + s . iScanPos + 2+8 ) - 23362766669545554 ) != 0 ) s . ThrowIncorrectCloseTag ( "SYMBOL-PROPS" );
							s . iScanPos += 14;
							if ( s . pXmlChars [ s . iScanPos ] is (ushort) '>' )
								s . iScanPos++;
							else
								s . bScanStartTrimEndTag ( );

						}
					}
					else
						break;
				}
				// Drops spare capacity once no more children can be added.
				if ( oRet . m_SYMBOL_PROPS is not null ) oRet . m_SYMBOL_PROPS . TrimExcess ( );
				s . iBaseTagCount--;
				s . SkipBlank ( );
			}
			else
				s . SkipBlank ( );
			return oRet;
		}

	}

}
