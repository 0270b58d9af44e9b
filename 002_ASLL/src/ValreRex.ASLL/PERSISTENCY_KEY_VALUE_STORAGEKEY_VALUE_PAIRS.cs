/*
 * Writes and reads an XML element that holds a list of PERSISTENCY-KEY-VALUE-PAIR child elements.
 * ToXml writes the start tag, then each non-null pair through its own ToXml, then the end tag.
 * FromXml wraps the string in a scanner, and InternalFromXml reads the scanner's character buffer
 * directly, matching each child start tag literally and passing the scanner to
 * PERSISTENCY_KEY_VALUE_PAIR.InternalFromXml. Each step depends on the scanner's shared position,
 * element level and tag path being advanced in order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS;
using System.Collections.Concurrent;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS
    {
        #region Local Members
        /*
        KEY-VALUE-STORAGE KEY-VALUE-PAIRS : begin	
        */
		protected List<PERSISTENCY_KEY_VALUE_PAIR> m_PERSISTENCY_KEY_VALUE_PAIR;	// PERSISTENCY-KEY-VALUE-PAIR*
		public List<PERSISTENCY_KEY_VALUE_PAIR> PERSISTENCY_KEY_VALUE_PAIR { get { return m_PERSISTENCY_KEY_VALUE_PAIR; } set { m_PERSISTENCY_KEY_VALUE_PAIR = value; } }
        #endregion

/*
        XML Serialization of PERSISTENCY-KEY-VALUE-PAIR : begin
*/
        #region XML Serialization

        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            InternalToXml( sbXml, sTag ); 
        	sbXml.Write( '\r', '\n' );
        }
        internal void InternalToXml( XmlStreamWriter sbXml, string sTag )
        {
        	// For example, the tag "KEY-VALUE-PAIRS" (15 characters) reserves 20.
        	int len = 5 + sTag.Length;

			sbXml.SetCapacity( (uint)len );
        	sbXml.Write( '<' );
        	sbXml.Write( sTag );
        	sbXml.Write( '>','\r','\n' );

			// A null list writes only the start and end tags, and null items are skipped.
			if ( m_PERSISTENCY_KEY_VALUE_PAIR != null )
			{
				foreach ( var item in m_PERSISTENCY_KEY_VALUE_PAIR )
				{ 
					item?.ToXml( sbXml, "PERSISTENCY-KEY-VALUE-PAIR", "PERSISTENCY-KEY-VALUE-PAIR" );
				}
			}

        	sbXml.Write( "</" );
        	sbXml.Write( sTag );
        	sbXml.Write( '>' );
        }

        public static PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS FromXml( string sXml )
        {
            using (XmlScanner s = new XmlScanner(sXml, "KEY-VALUE-PAIRS", false))
            {
                return InternalFromXml(s, out bool _);
            }
        }
        internal static unsafe PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS InternalFromXml( XmlScanner s, out bool bScanEndTag )
        {
            PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS v = new PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS();
            bScanEndTag = true;

			// When ForwardScanTagEnd returns false, child parsing is skipped and the list stays
			// null.
			if (*(s.m_pXml + s.m_iScanPos) == XmlScanner.greater_than)
			{
				s.m_iScanPos++;	// consume the tag end
			}
			else bScanEndTag = s.ForwardScanTagEnd(); 

			if ( bScanEndTag )
			{
				s.m_iElementLevel++;
				s.m_strTagPath[s.m_iElementLevel] = "PERSISTENCY-KEY-VALUE-PAIR";
        		while ( true )
				{ 
				    s.ConsumeWhitespaces();
				    // The 28 characters cover the 27-character "<PERSISTENCY-KEY-VALUE-PAIR" plus
				    // the next character, which IsTagNameEnd(27) checks so that a longer name with
				    // the same prefix does not match.
				    s.EnsureCharacters( 28 );
				    char * p = s.m_pXml + s.m_iScanPos;
				    if ( !StartsWith( p, "<PERSISTENCY-KEY-VALUE-PAIR" ) || 
						!s.IsTagNameEnd( 27 ) )
						break;

					// The child parser then starts at the attributes or the closing '>'.
					s.m_iScanPos += 27;

	        		// The list is created only on the first child, so an element with no children
	        		// yields null rather than an empty list.
	        		if ( v.m_PERSISTENCY_KEY_VALUE_PAIR == null ) 
						v.m_PERSISTENCY_KEY_VALUE_PAIR = new List<PERSISTENCY_KEY_VALUE_PAIR>();
					v.m_PERSISTENCY_KEY_VALUE_PAIR.Add( ValreRex.ASLL.PERSISTENCY_KEY_VALUE_PAIR.InternalFromXml( s, out bool bTagEnded ));
					if ( bTagEnded )
					{
					    // The 29 characters are the 28-character "</PERSISTENCY-KEY-VALUE-PAIR"
					    // plus one more.
					    s.EnsureCharacters( 29 );
					    char * q = s.m_pXml + s.m_iScanPos;
					    if ( !StartsWith( q, "</PERSISTENCY-KEY-VALUE-PAIR" ) )
							s.EmbeddedTagCheck( "PERSISTENCY-KEY-VALUE-PAIR" );
						s.m_iScanPos += 28;	// consume end tag

						if ( *(s.m_pXml + s.m_iScanPos) == XmlScanner.greater_than)
						{
							s.m_iScanPos++;	// consume the tag end
						}
						else s.ForwardScanEndTagEnd(); 
					}
				}
				if ( v.m_PERSISTENCY_KEY_VALUE_PAIR != null ) v.m_PERSISTENCY_KEY_VALUE_PAIR.TrimExcess();
				s.m_iElementLevel--;

		    	s.ConsumeWhitespaces();
			}
			else // not truly the start tag (must be a self-closed (empty element tag)
			{
				s.ConsumeWhitespaces();
			}

			return v;
		}

        /// <summary>
        /// Reads text.Length characters from p, so the caller must first load them with
        /// EnsureCharacters.
        /// </summary>
        private static unsafe bool StartsWith( char * p, string text )
        {
            for ( int i = 0; i < text.Length; i++ )
            {
                if ( p[i] != text[i] ) return false;
            }
            return true;
        }
        #endregion // XML serialization
    }
}
