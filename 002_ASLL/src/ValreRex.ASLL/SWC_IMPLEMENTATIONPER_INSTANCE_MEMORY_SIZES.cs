/*
 * Serializes a container element holding a list of child entries to XML and parses it back from a
 * raw character scanner. WriteXml emits the opening tag, each non-null child through the child's
 * own ToXml, and the closing tag; ToXml adds a trailing line break. The string FromXml opens a
 * scanner and hands it to the scanner overload, which loops over child elements, letting each
 * child parse its own body. Parsing shares the scanner's position (nPos), its tag depth
 * (pCurrentTag) and its parentNodes stack with the child parser.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES;
using System.Collections.Generic;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Implementierungslokaler Datenspeicher (eigene Instanzen, also count=1)
	/// </summary>
	public partial class SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES
	{
		/// <summary>
		/// Implementierungslokaler Datenspeicher (eigene Instanzen, also count=1)
		/// </summary>
		protected List<PER_INSTANCE_MEMORY_SIZE> m_PER_INSTANCE_MEMORY_SIZE;

		/// <summary>
		/// Implementierungslokaler Datenspeicher (eigene Instanzen, also count=1)
		/// </summary>
		public List<PER_INSTANCE_MEMORY_SIZE> PER_INSTANCE_MEMORY_SIZE
		{
			get { return m_PER_INSTANCE_MEMORY_SIZE; }
			set { m_PER_INSTANCE_MEMORY_SIZE = value; }
		}

		#region Xml

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			WriteXml( sbXml, sTag );
			sbXml.AddChars( '\r', '\n' );
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag )
		{
			int nCap = 5 + sTag.Length;
			sbXml.AddCapacity( ( uint )nCap );
			sbXml.AddChars( '<' );
			sbXml.AddString( sTag );
			sbXml.AddChars( '>', '\r', '\n' );

			// A null list writes an empty element, and null entries are skipped, so neither
			// survives a round trip.
			if( m_PER_INSTANCE_MEMORY_SIZE != null )
			{
				foreach( PER_INSTANCE_MEMORY_SIZE v in m_PER_INSTANCE_MEMORY_SIZE )
				{
					if( v != null )
					{
						v.ToXml( sbXml, "PER-INSTANCE-MEMORY-SIZE", "PER-INSTANCE-MEMORY-SIZE" );
					}
				}
			}
			sbXml.AddClosingTag( sTag );
		}

		public static SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES FromXml( string sXml )
		{
			using( XmlScan s = new XmlScan( sXml, "PER-INSTANCE-MEMORY-SIZES", false ) )
			{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
			}
		}

		internal static unsafe SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES FromXml( XmlScan s, out bool bScanEndTag )
		{
			SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES v = new SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES();
			bScanEndTag = true;
			// A '>' right after the tag name means no attributes; otherwise the scanner's result
			// decides whether a body follows, and when it is false no children are read and the
			// list stays null.
			if( s.pBuf[ s.nPos ] == '>' )
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.ScanSpacedCharOrMeasure();
			}

			if( bScanEndTag )
			{
				// Pushes the expected child name; the matching pop comes after the loop, so the
				// depth stays balanced.
				s.pCurrentTag += 1;
				s.parentNodes[ s.pCurrentTag ] = "PER-INSTANCE-MEMORY-SIZE";
				while( true )
				{
					s.SkipWhiteSpace();
					// Guarantees enough characters for the unchecked pointer reads that follow.
					s.CheckRequired( 26 );
					// Ends the loop at the first text that is not this child's opening tag
					// followed by whitespace or '>'.
					if( s.pBuf[ s.nPos ] != '<' || s.pBuf[ s.nPos + 1 ] != 'P' || ( ( *( long* )( s.pBuf + s.nPos + 1 ) - 12666726143819856L ) | ( *( long* )( s.pBuf + s.nPos + 5 ) - 23644254531092553L ) | ( *( long* )( s.pBuf + s.nPos + 9 ) - 19422061160955969L ) | ( *( long* )( s.pBuf + s.nPos + 13 ) - 21673869564510253L ) | ( *( long* )( s.pBuf + s.nPos + 17 ) - 12666756209442895L ) | ( *( long* )( s.pBuf + s.nPos + 21 ) - 19422159944876115L ) ) != 0L || !s.IsWhiteSpaceOrGt( 25 ) )
					{
						break;
					}
					s.nPos += 25;

					// Created lazily, so an element without children leaves the list null rather
					// than empty.
					if( v.m_PER_INSTANCE_MEMORY_SIZE == null )
					{
						v.m_PER_INSTANCE_MEMORY_SIZE = new List<PER_INSTANCE_MEMORY_SIZE>();
					}
					bool bScanEndTag2;
					v.m_PER_INSTANCE_MEMORY_SIZE.Add( ValreRex.ASLL.PER_INSTANCE_MEMORY_SIZE.FromXml( s, out bScanEndTag2 ) );
					// A child with a body must be followed by its closing tag, otherwise
					// ThrowClosingTagExpected is called.
					if( bScanEndTag2 )
					{
						s.CheckRequired( 27 );
						if( ( ( long )( *( uint* )( s.pBuf + s.nPos ) - 3080252u ) | ( *( long* )( s.pBuf + s.nPos + 2 ) - 12666726143819856L ) | ( *( long* )( s.pBuf + s.nPos + 6 ) - 23644254531092553L ) | ( *( long* )( s.pBuf + s.nPos + 10 ) - 19422061160955969L ) | ( *( long* )( s.pBuf + s.nPos + 14 ) - 21673869564510253L ) | ( *( long* )( s.pBuf + s.nPos + 18 ) - 12666756209442895L ) | ( *( long* )( s.pBuf + s.nPos + 22 ) - 19422159944876115L ) ) != 0L )
						{
							s.ThrowClosingTagExpected( @"PER-INSTANCE-MEMORY-SIZE" );
						}
						s.nPos += 26;
						if( s.pBuf[ s.nPos ] == '>' )
						{
							s.nPos++;
						}
						else
						{
							s.ScanSpacedCharOrMeasureShort();
						}
					}
				}
				if( v.m_PER_INSTANCE_MEMORY_SIZE != null )
				{
					v.m_PER_INSTANCE_MEMORY_SIZE.TrimExcess();
				}
				s.pCurrentTag -= 1;
			}
			// Leaves the scanner on the next token for the caller.
			s.SkipWhiteSpace();
			return v;
		}

		#endregion Xml

	}
}
