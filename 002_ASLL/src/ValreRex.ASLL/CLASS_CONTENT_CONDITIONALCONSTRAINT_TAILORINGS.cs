/*
 * Serializes and parses an element holding zero or more constraint tailoring children of one type.
 * ToXmlCore writes the open tag, each non-null child, and the end tag. FromXmlCore reads children
 * in a loop that ends at the first content that is not such a child tag. It shares the scanner's
 * position and tag stack with each child's own parser.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS;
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
	public partial class CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS  // SubElems( 1 )
	{
		/// <summary>
		/// Stays null when no child was read, because the parser creates the list only on the first
		/// match.
		/// </summary>
		protected List<CONSTRAINT_TAILORING> m_CONSTRAINT_TAILORING;
		[XmlElement("CONSTRAINT-TAILORING", Namespace="", IsNullable=false  )]
		public List<CONSTRAINT_TAILORING> CONSTRAINT_TAILORING { get {  return m_CONSTRAINT_TAILORING; } set { m_CONSTRAINT_TAILORING = value; } }

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{ Debug.Assert( sbXml != null, "sbXml != null" );
			ToXmlCore( sbXml, sTag );
			sbXml.Write( '\x0D', '\x0A' );
		} // ToXml

		internal void ToXmlCore( XmlStreamWriter sbXml, string sTag )
		{
			int nAllocEnd = 5 + sTag.Length;
			sbXml.Allocate( (uint)nAllocEnd );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\x0D', '\x0A' );
			if ( m_CONSTRAINT_TAILORING != null )
			{
				foreach ( CONSTRAINT_TAILORING xSubElem in m_CONSTRAINT_TAILORING )
				{
			if ( xSubElem != null )
			{
				xSubElem.ToXml( sbXml, "CONSTRAINT-TAILORING", "CONSTRAINT-TAILORING" );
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
		public static CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS FromXml( string sXml )
		{
			CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS cResult = null;
			// The scanner is disposed after parsing, and the end-tag flag is discarded.
			using ( XmlScanner sc = new XmlScanner( sXml, "CONSTRAINT-TAILORINGS", false ) )
			{
				bool bScanEndTag;
				cResult = FromXmlCore( sc, out bScanEndTag );
			}
			return cResult;
		} // FromXml

		// Note: ATTENTION: bScanEndTag will be false (nothing to scan) if </CONSTRAINT-TAILORINGS> is empty tag < ... />.
		internal static unsafe CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS FromXmlCore( XmlScanner sc, out bool bScanEndTag )
		{
			CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS cResult = new CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS();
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
				// Loop with X = MIN(0) && MAX(unbounded) over <CONSTRAINT-TAILORING>
				sc.piStack++;
				sc.psStack[sc.piStack] = "CONSTRAINT-TAILORING";
				while ( true )
				{
					sc.SkipSpaces();
					// Scan: <CONSTRAINT-TAILORING
					// Reason: Stop at '</'
					sc.Allocate( 22 );
					pc = sc.pcXml + sc.nPos;
					// Any mismatch, including the parent's closing "</", breaks out of the loop
					// without an error. 21 is '<' plus the 20-character name, and the position
					// skips exactly that many characters.
					if ( pc[0] != '<' || pc[1] != 'C'
						|| ( ( *(long*)( pc + 1 ) - 23362758079610947L )
						| ( *(long*)( pc + 5 ) - 20547952478126164L )
						| ( *(long*)( pc + 9 ) - 23644091322728526L )
						| ( *(long*)( pc + 13 ) - 22236849582440513L )
						| ( *(long*)( pc + 17 ) - 19985058358689874L ) ) != 0L
						|| !sc.ScanString( 21u ) )
					{
						break;
					}
					sc.nPos += 21;
					if ( cResult.m_CONSTRAINT_TAILORING == null )
					{
						cResult.m_CONSTRAINT_TAILORING = new List<CONSTRAINT_TAILORING>();
					}
					// Scan parse <CONSTRAINT-TAILORING> types with X = MIN(0) && MAX(unbounded):
					bool bScanEnd;
					// Children are appended in document order. The list is created only on the
					// first one, so an element with no children leaves the property null.
					cResult.m_CONSTRAINT_TAILORING.Add( ValreRex.ASLL.CONSTRAINT_TAILORING.FromXmlCore( sc, out bScanEnd ) );
					if ( bScanEnd )
					{
						// Scan:  >
						sc.Allocate( 23 );
						// '<' || '/' || "CONSTRAINT-TAILORING" || '>'
						pc = sc.pcXml + sc.nPos;
						// When the child reports that content follows, the closing tag with the
						// same name must come next, or ThrowEndTagExpected throws. Its 22
						// characters are then skipped, and the final '>' is either consumed
						// directly or left to ScanTagClose.
						if ( ( (long)( *(uint*)pc - 3080252u )
							| ( *(long*)( pc + 2 ) - 23362758079610947L )
							| ( *(long*)( pc + 6 ) - 20547952478126164L )
							| ( *(long*)( pc + 10 ) - 23644091322728526L )
							| ( *(long*)( pc + 14 ) - 22236849582440513L )
							| ( *(long*)( pc + 18 ) - 19985058358689874L ) ) != 0L )
						{
							sc.ThrowEndTagExpected( "CONSTRAINT-TAILORING" );
						}
						sc.nPos += 22;
						if ( sc.Char == '>' ) {
							sc.IncrementPointer ();
						}
						else {
							sc.ScanTagClose();
						}
					} // if ( bScanEnd ...
				} // while X = MIN(0) && MAX(unbounded) call-type == arg-elem
				if ( cResult.m_CONSTRAINT_TAILORING != null )
				{
					cResult.m_CONSTRAINT_TAILORING.TrimExcess();
				}
				// Pops the name pushed before the loop, which restores the stack depth the caller
				// had.
				sc.piStack--;
				sc.SkipSpaces();
			}
			else
			{
				sc.SkipSpaces();
			}
			return cResult;
		} // FromXmlCore
	} // class CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS
} // namespace ValreRex.ASLL
