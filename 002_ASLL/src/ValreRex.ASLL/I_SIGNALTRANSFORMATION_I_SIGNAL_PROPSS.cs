/*
 * Writes and reads an XML element whose content is a run of child items of three kinds:
 * end-to-end, SOMEIP and user-defined transformation I-signal props. ToXml writes the opening tag,
 * lets each item in Choice write itself under its own tag in list order, then closes the element.
 * FromXml wraps a string in a scanner and hands it to FromXml1. FromXml1 walks the scanner's
 * character buffer, recognizes each child by its start tag and passes control to that child type's
 * FromXml1. Children are collected into Choice in document order. The scanner's offset and its
 * m_asElems/m_nElem element stack are shared with the child parsers, so each child call must
 * return with the offset where this parser expects the child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
	public partial class I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS 
	{
		/// <summary>
		/// Holds the children in the order they were read or will be written. It stays null when no
		/// child was read, and ToXml1 then writes only the open and close tags.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;
		public System.Collections.Generic.List<ARObjectBase> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}
		/// <summary>
		/// Serialize a I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS object to XML.
		/// </summary>
		/// <param name="sbXml">Output XML.</param>
		/// <param name="sTag">Name of the serialized object.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )		
		{
			XDebug.Enter();
			ToXml1( sbXml, sTag );
			// ToXml1 ends right after the end tag, so this public entry adds the trailing line
			// break itself.
			sbXml.Append('\r', '\n'); //newline
		}
		internal void ToXml1( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves room for the opening tag line: the name plus the angle brackets and CR LF
			// appended below.
			int n = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if( null != m_Choice )
			{
				// Each item is tested against the three child types; the matching type writes
				// itself under its own element name, and an item of any other type writes nothing.
				foreach( ARObjectBase ao in m_Choice )
				{
					END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS _END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS = ao as END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS;
					if( null != _END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS )
					{
						_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS.ToXml( 
							sbXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS" );
					}
					SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS _SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS = ao as SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS;
					if( null != _SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS )
					{
						_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS.ToXml( 
							sbXml, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS" );
					}
					USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS _USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS = ao as USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS;
					if( null != _USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS )
					{
						_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS.ToXml( 
							sbXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS" );
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS FromXml(string sXml)
		{
			XDebug.Enter();
			// The scanner is disposed when parsing ends, also when an exception escapes; the
			// end-tag flag is not needed at top level.
			using(XmlScanner s = new XmlScanner( sXml, "TRANSFORMATION-I-SIGNAL-PROPSS", false ) )
			{
				bool bBinExist;	
				return FromXml1(s, out bBinExist);
			}
		}
		
		/// <summary>
		/// Compares sTag with the buffer one character at a time from nOffset and returns false at
		/// the first mismatch; an empty sTag always matches.
		/// </summary>
		private static unsafe bool TagAt( char* psXml, long nOffset, string sTag )
		{
			for( int i = 0; i < sTag.Length; i++ )
			{
				if( psXml[nOffset + i] != sTag[i] )
				{
					return false;
				}
			}
			return true;
		}
		
		internal static unsafe I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS FromXml1(XmlScanner s, out bool bScanEndTag)
		{
			I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS = new I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS();
			bScanEndTag = true;
			
			// A '>' at the offset means the start tag is already closed and content follows;
			// otherwise AttributeRead handles the attributes and its result decides whether
			// content is scanned.
			if( '>' == s.m_psXml[s.m_nOffset] )
			{
				s.m_nOffset++;
			}
			else
			{
				bScanEndTag = s.AttributeRead();
			}
			if( bScanEndTag )
			{
				// Each pass reads at most one child. The three kinds are tried in fixed order, and
				// a later one is tried only if earlier ones found nothing, so kinds may be mixed
				// and repeated. The loop stops at the first position where no start tag matches.
				while( true )
				{
					s.ScanSpace();
					ARObjectBase _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS = null;
					// The candidate name is pushed before the attempt and popped after it whether
					// or not it matched, so the stack depth stays balanced.
					s.m_nElem++;
					s.m_asElems[s.m_nElem] = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS";
					s.SetStack( 42 ); //the amount of bytes for <END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS and the following >
					if( TagAt( s.m_psXml, s.m_nOffset, "<END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS" ) &&
						s.FreeCharRead( 41 ) )
					{
						// The 41 characters are '<' plus the 40-character name, so the child
						// parser starts at the '>' or at its attributes.
						s.m_nOffset+=41;
						if( null != _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS ) 
							throw new XmlScanException( Error.ReadFailed, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", s.m_nLine );
						bool bScanChildEndTag;
						_I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS = END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS.FromXml1( s, out bScanChildEndTag );
						if( bScanChildEndTag )
						{
							// When the child reports content, its closing tag must follow: 42
							// covers '</' plus the name, and 43 adds the final '>'.
							s.SetStack( 43 );
							if( !TagAt( s.m_psXml, s.m_nOffset, "</END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS" ) )
							{
								s.MultipleRedefine( "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS" );
							}
							s.m_nOffset+=42;
							// A '>' right after the name closes the tag; anything else is left to
							// ScanEndTag.
							if( '>' == s.m_psXml[s.m_nOffset] )
							{
								s.m_nOffset++;
							}
							else
							{ 
								s.ScanEndTag();  //move the scanner cursor to after the end tag
							}
						}
					}  
					s.m_nElem--;
					if( null == _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS )
					{
						s.m_nElem++;
						s.m_asElems[s.m_nElem] = "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS";
						s.SetStack( 38 ); //the amount of bytes for <SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS and the following >
						if( TagAt( s.m_psXml, s.m_nOffset, "<SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS" ) &&
							s.FreeCharRead( 37 ) )
						{
							// Same steps for the 36-character name: 37 for the start prefix, 38
							// for '</' plus the name.
							s.m_nOffset+=37;
							if( null != _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS ) 
								throw new XmlScanException( Error.ReadFailed, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", s.m_nLine );
							bool bScanChildEndTag;
							_I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS.FromXml1( s, out bScanChildEndTag );
							if( bScanChildEndTag )
							{
								s.SetStack( 39 );
								if( !TagAt( s.m_psXml, s.m_nOffset, "</SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS" ) )
								{
									s.MultipleRedefine( "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS" );
								}
								s.m_nOffset+=38;
								if( '>' == s.m_psXml[s.m_nOffset] )
								{
									s.m_nOffset++;
								}
								else
								{ 
									s.ScanEndTag();  //move the scanner cursor to after the end tag
								}
							}
						}  
						s.m_nElem--;
					}
					if( null == _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS )
					{
						s.m_nElem++;
						s.m_asElems[s.m_nElem] = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS";
						s.SetStack( 44 ); //the amount of bytes for <USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS and the following >
						if( TagAt( s.m_psXml, s.m_nOffset, "<USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS" ) &&
							s.FreeCharRead( 43 ) )
						{
							// Same steps for the 42-character name: 43 and 44.
							s.m_nOffset+=43;
							if( null != _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS ) 
								throw new XmlScanException( Error.ReadFailed, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", s.m_nLine );
							bool bScanChildEndTag;
							_I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS = USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS.FromXml1( s, out bScanChildEndTag );
							if( bScanChildEndTag )
							{
								s.SetStack( 45 );
								if( !TagAt( s.m_psXml, s.m_nOffset, "</USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS" ) )
								{
									s.MultipleRedefine( "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS" );
								}
								s.m_nOffset+=44;
								if( '>' == s.m_psXml[s.m_nOffset] )
								{
									s.m_nOffset++;
								}
								else
								{ 
									s.ScanEndTag();  //move the scanner cursor to after the end tag
								}
							}
						}  
						s.m_nElem--;
					}
					// Nothing at the offset is a child start tag, so reading children ends here.
					if( null == _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS )
					{
						break; //while
					}
					// The list is created only for the first child, so Choice stays null when no
					// child is read.
					if( null == _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS.m_Choice )
					{
						_I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();
					}
					_I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS.m_Choice.Add( _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPS );
				}
				// Drops spare capacity left over from list growth once all children are read.
				if( null != _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS.m_Choice )
					{ _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS.m_Choice.TrimExcess(); 
				}			
				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}
			// Returned whether or not content was scanned; bScanEndTag tells the caller whether to
			// expect a closing tag.
			return _I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS;
		}
	}
}
