/*
 * Writes and parses an element that holds a list of ECU_RESOURCE_ESTIMATION children. ToXml and
 * WriteXml emit the start tag, each non-null child through its own ToXml, and then the end tag.
 * FromXml opens a ParserServices scanner over a string and passes it to
 * SYSTEM_MAPPINGRESOURCE_ESTIMATIONS_FromXml, which reads children in a loop. That loop shares the
 * scanner's position, depth and tag stack with each child's parser.
 */
using ParserServices = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGRESOURCE_ESTIMATIONS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;

	using ValreRex.Xml.Helper;

	public partial class SYSTEM_MAPPINGRESOURCE_ESTIMATIONS
	{
		/// <summary>
		/// Stays null until the parser adds a first child or a list is assigned; while it is null,
		/// WriteXml writes no children.
		/// </summary>
		protected List<ECU_RESOURCE_ESTIMATION> m_ECU_RESOURCE_ESTIMATION;
		public List<ECU_RESOURCE_ESTIMATION> ECU_RESOURCE_ESTIMATION
		{
			get
			{
				return m_ECU_RESOURCE_ESTIMATION;
			}

			set
			{
				m_ECU_RESOURCE_ESTIMATION = value;
			}
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			WriteXml( sbXml, sTag );
			// WriteXml writes no line break after the end tag, so ToXml adds one here.
			sbXml.Append( (char)13 );
			sbXml.Append( (char)10 );
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves the tag length plus five bytes; for example, a 19-character tag gives 24.
			int iLen_TEXT = 5 + sTag.Length;

			sbXml.PreserveAppendBytes( (uint)iLen_TEXT );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>' );
			sbXml.Append( (char)13 );
			sbXml.Append( (char)10 );

			// Null entries in the list are skipped and leave nothing in the output.
			if( m_ECU_RESOURCE_ESTIMATION != null )
				foreach( ECU_RESOURCE_ESTIMATION item in m_ECU_RESOURCE_ESTIMATION )
					if( item != null )
						item.ToXml( sbXml, "ECU-RESOURCE-ESTIMATION", "ECU-RESOURCE-ESTIMATION" );

			sbXml.AppendEndTag( sTag );
		}


		/// <summary>
		/// Parses XML by string.
		/// </summary>
		public static SYSTEM_MAPPINGRESOURCE_ESTIMATIONS FromXml( string sXml)
		{
			using( ParserServices s = new ParserServices( sXml, "RESOURCE-ESTIMATIONS", false ) )
			{
				bool bScanEndTag;
				return SYSTEM_MAPPINGRESOURCE_ESTIMATIONS_FromXml( s, out bScanEndTag );
			}
		}

		internal unsafe static SYSTEM_MAPPINGRESOURCE_ESTIMATIONS SYSTEM_MAPPINGRESOURCE_ESTIMATIONS_FromXml( ParserServices s, out bool bScanEndTag )
		{
			SYSTEM_MAPPINGRESOURCE_ESTIMATIONS o = new SYSTEM_MAPPINGRESOURCE_ESTIMATIONS();

			bScanEndTag = true;
			// If the byte at pos is 62, it is stepped over; otherwise ScanStartTagClose decides
			// whether the element has content to scan.
			if( *(s.pXml + s.pos + 0) == 62 )
				s.pos += 1;
			else
				bScanEndTag = s.ScanStartTagClose();
			if( bScanEndTag )
			{
				s.depthXml++;
				// The child tag name is stored at the new depth before any child is parsed.
				s.rgTags[s.depthXml] = "ECU-RESOURCE-ESTIMATION";
				while( true )
				{
					unsafe
					{
						s.SkipWhitespace();

						// Makes sure 25 bytes are readable before the wide comparison below reads
						// them.
						s.ChkBufferOverflow( 25 );
						// The loop ends at the first position whose bytes differ from this fixed
						// pattern, or when ChkXmlText(24) fails.
						if( *(s.pXml + s.pos + 0) != 60 || *(s.pXml + s.pos + 1) != 69 || ((*((long*)(s.pXml + s.pos + 1)) - 12666739028590661L) | (*((long*)(s.pXml + s.pos + 5)) - 22236879646949458L) | (*((long*)(s.pXml + s.pos + 9)) - 19422061161218133L) | (*((long*)(s.pXml + s.pos + 13)) - 23644254530502701L) | (*((long*)(s.pXml + s.pos + 17)) - 23644177221615689L) | ((uint)(*((uint*)(s.pXml + s.pos + 21))) - 5177417u) | (uint)(*((ushort*)(s.pXml + s.pos + 23)) - 78)) != 0 )
							break;
						if(!s.ChkXmlText(24))
							break;
						s.pos += 24;

						if(o.m_ECU_RESOURCE_ESTIMATION == null)
							o.m_ECU_RESOURCE_ESTIMATION = new List<ECU_RESOURCE_ESTIMATION>();
						bool bItemScanEndTag;
						o.m_ECU_RESOURCE_ESTIMATION.Add( ValreRex.ASLL.ECU_RESOURCE_ESTIMATION.ECU_RESOURCE_ESTIMATION_FromXml( s, out bItemScanEndTag ) );
						if( bItemScanEndTag )
						{
							s.ChkBufferOverflow( 26 );
							// If the bytes after the child differ from this pattern,
							// ScanClosingTag is called; either way, pos then advances by 25.
							if( (((uint)(*((uint*)(s.pXml + s.pos + 0))) - 3080252u) | (*((long*)(s.pXml + s.pos + 2)) - 12666739028590661L) | (*((long*)(s.pXml + s.pos + 6)) - 22236879646949458L) | (*((long*)(s.pXml + s.pos + 10)) - 19422061161218133L) | (*((long*)(s.pXml + s.pos + 14)) - 23644254530502701L) | (*((long*)(s.pXml + s.pos + 18)) - 23644177221615689L) | ((uint)(*((uint*)(s.pXml + s.pos + 22))) - 5177417u) | (uint)(*((ushort*)(s.pXml + s.pos + 24)) - 78)) != 0 )
								s.ScanClosingTag( "ECU-RESOURCE-ESTIMATION" );
							s.pos += 25;
							if( *(s.pXml + s.pos + 0) != 62 )
								s.ScanOptionalEndTag();
							else
								s.pos += 1;
						}
					}
				}

				// Shrinks the list's capacity to its count once no more children follow.
				if( o.m_ECU_RESOURCE_ESTIMATION != null)
					o.m_ECU_RESOURCE_ESTIMATION.TrimExcess();

				// Restores the depth that was raised before the loop, so the caller resumes at its
				// own level.
				s.depthXml--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			return o;
		}

	}
}
