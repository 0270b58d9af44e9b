/*
 * Serializes and parses an element whose content is a mixed sequence of three kinds of tailoring
 * child, kept in one list in document order. ToXmlCore writes the open tag, then each child by its
 * runtime type, then the end tag. FromXml wraps a string in a scanner and passes it to
 * FromXmlCore, which reads one child per pass by trying the three tag names in a fixed order, and
 * stops when the next content matches none of them. The scanner's position and tag stack are
 * shared with each child's own FromXmlCore, so every step must leave the position just past what
 * it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.XPath;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS  // SubElems( 3 )
	{
		/// <summary>
		/// Holds children of all three kinds in the order they were read or will be written. It
		/// stays null when nothing was read, because the parser creates the list only when it finds
		/// the first child.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		[XmlElement("AGGREGATION-TAILORING",typeof(ValreRex.ASLL.AGGREGATION_TAILORING), Namespace="", IsNullable=false  )]
		[XmlElement("PRIMITIVE-ATTRIBUTE-TAILORING",typeof(ValreRex.ASLL.PRIMITIVE_ATTRIBUTE_TAILORING), Namespace="", IsNullable=false  )]
		[XmlElement("REFERENCE-TAILORING",typeof(ValreRex.ASLL.REFERENCE_TAILORING), Namespace="", IsNullable=false  )]
		public List<ARIdentifiable> Choice { get {  return m_Choice; } set { m_Choice = value; } }

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{ Debug.Assert( sbXml != null, "sbXml != null" );
			ToXmlCore( sbXml, sTag );
			// Only this entry point adds CR LF after the end tag; ToXmlCore on its own stops right
			// after the end tag.
			sbXml.Write( '\x0D', '\x0A' );
		} // ToXml

		internal void ToXmlCore( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves room for '<', the tag, '>' and CR LF before the writes that follow. For
			// ATTRIBUTE-TAILORINGS, which has 20 characters, this reserves 25.
			int nAllocEnd = 5 + sTag.Length;
			sbXml.Allocate( (uint)nAllocEnd );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\x0D', '\x0A' );
			if ( m_Choice != null )
			{
				// Each entry is tested against the three types in turn. An entry that is null, or
				// of none of these types, writes nothing and raises no error.
				foreach ( ARIdentifiable xSubElem in m_Choice )
				{
			AGGREGATION_TAILORING cAGGREGATION_TAILORING = xSubElem as AGGREGATION_TAILORING;
			if ( cAGGREGATION_TAILORING != null )
			{
				cAGGREGATION_TAILORING.ToXml( sbXml, "AGGREGATION-TAILORING", "AGGREGATION-TAILORING" );
			}
			PRIMITIVE_ATTRIBUTE_TAILORING cPRIMITIVE_ATTRIBUTE_TAILORING = xSubElem as PRIMITIVE_ATTRIBUTE_TAILORING;
			if ( cPRIMITIVE_ATTRIBUTE_TAILORING != null )
			{
				cPRIMITIVE_ATTRIBUTE_TAILORING.ToXml( sbXml, "PRIMITIVE-ATTRIBUTE-TAILORING", "PRIMITIVE-ATTRIBUTE-TAILORING" );
			}
			REFERENCE_TAILORING cREFERENCE_TAILORING = xSubElem as REFERENCE_TAILORING;
			if ( cREFERENCE_TAILORING != null )
			{
				cREFERENCE_TAILORING.ToXml( sbXml, "REFERENCE-TAILORING", "REFERENCE-TAILORING" );
			}
				}
			}
			sbXml.WriteEndTag( sTag );
		} // ToXmlCore

		/// <summary>
		/// Create instance from serialized XML string.
		/// </summary>
		/// <param name="sXml"> The string containing serialized XML. </param>
		/// <returns>The instance created from the XML string.</returns>
		public static CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS FromXml( string sXml )
		{
			CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS cResult = null;
			// The scanner gets the root tag name and is disposed when parsing ends. The end-tag
			// flag from FromXmlCore is not used here.
			using ( XmlScanner sc = new XmlScanner( sXml, "ATTRIBUTE-TAILORINGS", false ) )
			{
				bool bScanEndTag;
				cResult = FromXmlCore( sc, out bScanEndTag );
			}
			return cResult;
		} // FromXml

		// Note: ATTENTION: bScanEndTag will be false (nothing to scan) if </ATTRIBUTE-TAILORINGS> is empty tag < ... />.
		internal static unsafe CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS FromXmlCore( XmlScanner sc, out bool bScanEndTag )
		{
			// Expects the scanner to sit just after the opening tag name. A new instance is
			// returned even for an empty element, and m_Choice is then left null.
			CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS cResult = new CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS();
			bScanEndTag = true;
			// Scan any of the sub elements:
			// Scan:  >
			if ( sc.Char == '>' ) {
				sc.IncrementPointer ();
			}
			else {
				bScanEndTag = sc.ScanEndTag ();
			}
			if ( bScanEndTag )
			{
				char* pc;
				// Loop with OR over <AGGREGATION-TAILORING>
				// Loop with OR over <PRIMITIVE-ATTRIBUTE-TAILORING>
				// Loop with OR over <REFERENCE-TAILORING>
				while ( true )
				{
					sc.SkipSpaces();
					ARIdentifiable xSubElem = null;
					// Try to scan sub elem <AGGREGATION-TAILORING>:
					sc.psStack [ ++sc.piStack ] = "AGGREGATION-TAILORING";
					sc.Allocate( 23 );
					// Scan: <AGGREGATION-TAILORING
					// Reason: Required for "n"
					pc = sc.pcXml + sc.nPos;
					// The first two characters are checked directly and the rest through packed
					// 64-bit reads. Subtracting each expected constant and OR-ing the differences
					// gives zero only when every block matches. ScanString(22) must then also
					// succeed: 22 is '<' plus the 21-character name, and the position skips
					// exactly that many characters.
					if ( pc[0] == '<' && pc[1] == 'A'
						&& ( ( *(long*)( pc + 1 ) - 23081253037604929L )
						| ( *(long*)( pc + 5 ) - 23644177221222469L )
						| ( *(long*)( pc + 9 ) - 12666708964606025L )
						| ( *(long*)( pc + 13 ) - 21392411766882388L )
						| ( *(long*)( pc + 17 ) - 21955361721417807L )
						| (long)( pc[21] - 'G' ) ) == 0L
						&& sc.ScanString( 22u ) )
					{
						sc.nPos += 22;
						if ( xSubElem != null )
						{
							throw new XmlScanException( Error.SubElem__is_already_assigned,"AGGREGATION-TAILORING", sc.PosAndTagStackText );
						}
						bool bScanEnd;
						// The child parser continues from just after the tag name. Its bScanEnd
						// output says whether a closing tag still has to be read here.
						xSubElem = AGGREGATION_TAILORING.FromXmlCore( sc, out bScanEnd );
						if ( bScanEnd )
						{
							// Scan:  >
							// Reason: Required for "n"
							sc.Allocate( 24 );
							// '<' || '/' || "AGGREGATION-TAILORING" || '>'
							pc = sc.pcXml + sc.nPos;
							// Expects "</" followed by the same name, and any difference throws
							// through ThrowEndTagExpected. Then 23 characters are skipped, and the
							// final '>' is either consumed directly or left to ScanTagClose.
							if ( ( (long)( *(uint*)pc - 3080252u )
								| ( *(long*)( pc + 2 ) - 23081253037604929L )
								| ( *(long*)( pc + 6 ) - 23644177221222469L )
								| ( *(long*)( pc + 10 ) - 12666708964606025L )
								| ( *(long*)( pc + 14 ) - 21392411766882388L )
								| ( *(long*)( pc + 18 ) - 21955361721417807L )
								| (long)( pc[22] - 'G' ) ) != 0L )
							{
								sc.ThrowEndTagExpected( "AGGREGATION-TAILORING" );
							}
							sc.nPos += 23;
							if ( sc.Char == '>' ) {
								sc.IncrementPointer ();
							}
							else {
								sc.ScanTagClose();
							}
						} // if ( bScanEnd ...
					}
					sc.piStack--;
					// A later alternative is tried only when no earlier one matched. So at most
					// one child is read per pass, in the order aggregation, primitive attribute,
					// reference.
					if ( xSubElem == null )
					{
						// Try to scan sub elem <PRIMITIVE-ATTRIBUTE-TAILORING>:
						sc.psStack [ ++sc.piStack ] = "PRIMITIVE-ATTRIBUTE-TAILORING";
						sc.Allocate( 31 );
						// Scan: <PRIMITIVE-ATTRIBUTE-TAILORING
						// Reason: Required for "n"
						pc = sc.pcXml + sc.nPos;
						if ( pc[0] == '<' && pc[1] == 'P'
							&& ( ( *(long*)( pc + 1 ) - 21673886744707152L )
							| ( *(long*)( pc + 5 ) - 24207161535234121L )
							| ( *(long*)( pc + 9 ) - 23644177219518533L )
							| ( *(long*)( pc + 13 ) - 18577662000889940L )
							| ( *(long*)( pc + 17 ) - 12666670310228053L )
							| ( *(long*)( pc + 21 ) - 21392411766882388L )
							| ( *(long*)( pc + 25 ) - 21955361721417807L )
							| (long)( pc[29] - 'G' ) ) == 0L
							&& sc.ScanString( 30u ) )
						{
							sc.nPos += 30;
							if ( xSubElem != null )
							{
								throw new XmlScanException( Error.SubElem__is_already_assigned,"PRIMITIVE-ATTRIBUTE-TAILORING", sc.PosAndTagStackText );
							}
							bool bScanEnd;
							xSubElem = PRIMITIVE_ATTRIBUTE_TAILORING.FromXmlCore( sc, out bScanEnd );
							if ( bScanEnd )
							{
								// Scan:  >
								// Reason: Required for "n"
								sc.Allocate( 32 );
								// '<' || '/' || "PRIMITIVE-ATTRIBUTE-TAILORING" || '>'
								pc = sc.pcXml + sc.nPos;
								if ( ( (long)( *(uint*)pc - 3080252u )
									| ( *(long*)( pc + 2 ) - 21673886744707152L )
									| ( *(long*)( pc + 6 ) - 24207161535234121L )
									| ( *(long*)( pc + 10 ) - 23644177219518533L )
									| ( *(long*)( pc + 14 ) - 18577662000889940L )
									| ( *(long*)( pc + 18 ) - 12666670310228053L )
									| ( *(long*)( pc + 22 ) - 21392411766882388L )
									| ( *(long*)( pc + 26 ) - 21955361721417807L )
									| (long)( pc[30] - 'G' ) ) != 0L )
								{
									sc.ThrowEndTagExpected( "PRIMITIVE-ATTRIBUTE-TAILORING" );
								}
								sc.nPos += 31;
								if ( sc.Char == '>' ) {
									sc.IncrementPointer ();
								}
								else {
									sc.ScanTagClose();
								}
							} // if ( bScanEnd ...
						}
						sc.piStack--;
					}
					if ( xSubElem == null )
					{
						// Try to scan sub elem <REFERENCE-TAILORING>:
						sc.psStack [ ++sc.piStack ] = "REFERENCE-TAILORING";
						sc.Allocate( 21 );
						// Scan: <REFERENCE-TAILORING
						// Reason: Required for "n"
						pc = sc.pcXml + sc.nPos;
						if ( pc[0] == '<' && pc[1] == 'R'
							&& ( ( *(long*)( pc + 1 ) - 19422074045268050L )
							| ( *(long*)( pc + 5 ) - 18859158451585106L )
							| ( *(long*)( pc + 9 ) - 18296234266394693L )
							| ( *(long*)( pc + 13 ) - 23081287397670985L )
							| (long)( *(uint*)( pc + 17 ) - 5111881u )
							| (long)( pc[19] - 'G' ) ) == 0L
							&& sc.ScanString( 20u ) )
						{
							sc.nPos += 20;
							if ( xSubElem != null )
							{
								throw new XmlScanException( Error.SubElem__is_already_assigned,"REFERENCE-TAILORING", sc.PosAndTagStackText );
							}
							bool bScanEnd;
							xSubElem = REFERENCE_TAILORING.FromXmlCore( sc, out bScanEnd );
							if ( bScanEnd )
							{
								// Scan:  >
								// Reason: Required for "n"
								sc.Allocate( 22 );
								// '<' || '/' || "REFERENCE-TAILORING" || '>'
								pc = sc.pcXml + sc.nPos;
								if ( ( (long)( *(uint*)pc - 3080252u )
									| ( *(long*)( pc + 2 ) - 19422074045268050L )
									| ( *(long*)( pc + 6 ) - 18859158451585106L )
									| ( *(long*)( pc + 10 ) - 18296234266394693L )
									| ( *(long*)( pc + 14 ) - 23081287397670985L )
									| (long)( *(uint*)( pc + 18 ) - 5111881u )
									| (long)( pc[20] - 'G' ) ) != 0L )
								{
									sc.ThrowEndTagExpected( "REFERENCE-TAILORING" );
								}
								sc.nPos += 21;
								if ( sc.Char == '>' ) {
									sc.IncrementPointer ();
								}
								else {
									sc.ScanTagClose();
								}
							} // if ( bScanEnd ...
						}
						sc.piStack--;
					}
					// No alternative matched, so the sequence ends here. For
					// "<REFERENCE-TAILORING>…</REFERENCE-TAILORING></ATTRIBUTE-TAILORINGS>", the
					// first pass fails the 'A' and 'P' tests and reads one reference child. The
					// second pass sees "</" and stops here with one entry, leaving the scanner at
					// that content.
					if ( xSubElem == null )
					{
						break;
					}
					if ( cResult.m_Choice == null )
					{
						cResult.m_Choice = new List<ARIdentifiable>();
					}
					cResult.m_Choice.Add( xSubElem );
				} // while OR sub element parse loop
				if ( cResult.m_Choice != null )
				{
					cResult.m_Choice.TrimExcess();
				}
				// Trailing whitespace is skipped on both branches, so the next token is found
				// directly.
				sc.SkipSpaces();
			}
			else
			{
				sc.SkipSpaces();
			}
			return cResult;
		} // FromXmlCore
	} // class CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS
} // namespace ValreRex.ASLL
