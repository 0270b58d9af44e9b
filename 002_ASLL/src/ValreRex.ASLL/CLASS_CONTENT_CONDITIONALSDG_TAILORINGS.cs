using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALSDG_TAILORINGS;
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
	public partial class CLASS_CONTENT_CONDITIONALSDG_TAILORINGS  // SubElems( 1 )
	{
		protected List<SDG_TAILORING> m_SDG_TAILORING;
		[XmlElement("SDG-TAILORING", Namespace="", IsNullable=false  )]
		public List<SDG_TAILORING> SDG_TAILORING { get {  return m_SDG_TAILORING; } set { m_SDG_TAILORING = value; } }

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
			if ( m_SDG_TAILORING != null )
			{
				foreach ( SDG_TAILORING xSubElem in m_SDG_TAILORING )
				{
			if ( xSubElem != null )
			{
				xSubElem.ToXml( sbXml, "SDG-TAILORING", "SDG-TAILORING" );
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
		public static CLASS_CONTENT_CONDITIONALSDG_TAILORINGS FromXml( string sXml )
		{
			CLASS_CONTENT_CONDITIONALSDG_TAILORINGS cResult = null;
			using ( XmlScanner sc = new XmlScanner( sXml, "SDG-TAILORINGS", false ) )
			{
				bool bScanEndTag;
				cResult = FromXmlCore( sc, out bScanEndTag );
			}
			return cResult;
		} // FromXml

		// Note: ATTENTION: bScanEndTag will be false (nothing to scan) if </SDG-TAILORINGS> is empty tag < ... />.
		internal static unsafe CLASS_CONTENT_CONDITIONALSDG_TAILORINGS FromXmlCore( XmlScanner sc, out bool bScanEndTag )
		{
			CLASS_CONTENT_CONDITIONALSDG_TAILORINGS cResult = new CLASS_CONTENT_CONDITIONALSDG_TAILORINGS();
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
				// Loop with X = MIN(0) && MAX(unbounded) over <SDG-TAILORING>
				sc.piStack++;
				sc.psStack[sc.piStack] = "SDG-TAILORING";
				while ( true )
				{
					sc.SkipSpaces();
					// Scan: <SDG-TAILORING
					// Reason: Stop at '</'
					sc.Allocate( 15 );
					pc = sc.pcXml + sc.nPos;
					if ( pc[0] != '<' || pc[1] != 'S'
						|| ( ( *(long*)( pc + 1 ) - 12666678899114067L )
						| ( *(long*)( pc + 5 ) - 21392411766882388L )
						| ( *(long*)( pc + 9 ) - 21955361721417807L )
						| (long)( pc[13] - 'G' ) ) != 0L
						|| !sc.ScanString( 14u ) )
					{
						break;
					}
					sc.nPos += 14;
					if ( cResult.m_SDG_TAILORING == null )
					{
						cResult.m_SDG_TAILORING = new List<SDG_TAILORING>();
					}
					// Scan parse <SDG-TAILORING> types with X = MIN(0) && MAX(unbounded):
					bool bScanEnd;
					cResult.m_SDG_TAILORING.Add( ValreRex.ASLL.SDG_TAILORING.FromXmlCore( sc, out bScanEnd ) );
					if ( bScanEnd )
					{
						// Scan:  >
						sc.Allocate( 16 );
						// '<' || '/' || "SDG-TAILORING" || '>'
						pc = sc.pcXml + sc.nPos;
						if ( ( (long)( *(uint*)pc - 3080252u )
							| ( *(long*)( pc + 2 ) - 12666678899114067L )
							| ( *(long*)( pc + 6 ) - 21392411766882388L )
							| ( *(long*)( pc + 10 ) - 21955361721417807L )
							| (long)( pc[14] - 'G' ) ) != 0L )
						{
							sc.ThrowEndTagExpected( "SDG-TAILORING" );
						}
						sc.nPos += 15;
						if ( sc.Char == '>' ) {
							sc.IncrementPointer ();
						}
						else {
							sc.ScanTagClose();
						}
					} // if ( bScanEnd ...
				} // while X = MIN(0) && MAX(unbounded) call-type == arg-elem
				if ( cResult.m_SDG_TAILORING != null )
				{
					cResult.m_SDG_TAILORING.TrimExcess();
				}
				sc.piStack--;
				sc.SkipSpaces();
			}
			else
			{
				sc.SkipSpaces();
			}
			return cResult;
		} // FromXmlCore
	} // class CLASS_CONTENT_CONDITIONALSDG_TAILORINGS
} // namespace ValreRex.ASLL
