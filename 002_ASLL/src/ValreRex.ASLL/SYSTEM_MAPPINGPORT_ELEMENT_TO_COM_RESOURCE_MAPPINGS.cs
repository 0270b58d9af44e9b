/*
 * Serializes and parses a container element whose content is a list of
 * PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING child elements. Writing emits the open tag, each
 * non-null child through the child's own ToXml, then the end tag. Parsing builds a scanner over
 * the string and hands it to the internal parser, which reads child elements one after another and
 * passes each child's body to that child type's parser. The scanner's position, depth and tag
 * stack are shared with the child parsers and changed by them, so each call resumes where the
 * previous one stopped.
 */
using ParserServices = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;

	using ValreRex.Xml.Helper;

	public partial class SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so a parsed container with no children
		/// exposes null rather than an empty list.
		/// </summary>
		protected List<PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING> m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING;
		public List<PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING> PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING
		{
			get
			{
				return m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING;
			}

			set
			{
				m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING = value;
			}
		}

		/// <summary>
		/// Same output as WriteXml, followed by a CR LF pair that ends the line.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			WriteXml( sbXml, sTag );
			sbXml.Append( (char)13 );
			sbXml.Append( (char)10 );
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag )
		{
			// Space reserved up front for the opening tag; for a 3-character tag, 8 is reserved.
			int iLen_TEXT = 5 + sTag.Length;

			sbXml.PreserveAppendBytes( (uint)iLen_TEXT );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>' );
			sbXml.Append( (char)13 );
			sbXml.Append( (char)10 );

			// Null entries are skipped, so they leave no trace in the output.
			if( m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING != null )
				foreach( PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING item in m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING )
					if( item != null )
						item.ToXml( sbXml, "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING", "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING" );

			sbXml.AppendEndTag( sTag );
		}


		/// <summary>
		/// Parses XML by string.
		/// </summary>
		public static SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS FromXml( string sXml)
		{
			using( ParserServices s = new ParserServices( sXml, "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS", false ) )
			{
				bool bScanEndTag;
				return SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS_FromXml( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// The scanner must be positioned just after the container's tag name; on return it has
		/// moved past the container's content.
		/// </summary>
		internal unsafe static SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS_FromXml( ParserServices s, out bool bScanEndTag )
		{
			SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS o = new SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS();

			bScanEndTag = true;
			// 62 is '>', a start tag that is already closed; otherwise ScanStartTagClose decides,
			// and when it returns false the content is skipped and the list stays null.
			if( *(s.pXml + s.pos + 0) == 62 )
				s.pos += 1;
			else
				bScanEndTag = s.ScanStartTagClose();
			if( bScanEndTag )
			{
				s.depthXml++;
				// Depth is raised and the child tag is recorded at that depth for the scanner;
				// depth is lowered again after the loop.
				s.rgTags[s.depthXml] = "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING";
				while( true )
				{
					unsafe
					{
						s.SkipWhitespace();

						s.ChkBufferOverflow( 48 );
						// Each difference from a constant is OR-ed in, so any byte that does not
						// match gives a nonzero result and ends the loop at the first non-child
						// content.
						if( *(s.pXml + s.pos + 0) != 60 || *(s.pXml + s.pos + 1) != 80 || ((*((long*)(s.pXml + s.pos + 1)) - 23644250236190800L) | (*((long*)(s.pXml + s.pos + 5)) - 19422099815071789L) | (*((long*)(s.pXml + s.pos + 9)) - 23644233055666253L) | (*((long*)(s.pXml + s.pos + 13)) - 12666713259900973L) | (*((long*)(s.pXml + s.pos + 17)) - 21673903924379715L) | (*((long*)(s.pXml + s.pos + 21)) - 18859136977338453L) | (*((long*)(s.pXml + s.pos + 25)) - 22236836698259521L) | (*((long*)(s.pXml + s.pos + 29)) - 19422125583302734L) | (*((long*)(s.pXml + s.pos + 33)) - 23081313167671379L) | (*((long*)(s.pXml + s.pos + 37)) - 21673766484770883L) | (*((long*)(s.pXml + s.pos + 41)) - 20548016902504513L) | ((uint)(*((uint*)(s.pXml + s.pos + 45))) - 4653134u)) != 0 )
							break;
						if(!s.ChkXmlText(47))
							break;
						// Moves past the matched child start so the child parser begins after it.
						s.pos += 47;

						if(o.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING == null)
							o.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING = new List<PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING>();
						bool bItemScanEndTag;
						o.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.Add( ValreRex.ASLL.PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING_FromXml( s, out bItemScanEndTag ) );
						// Only a child that has content has a closing tag to consume; it is
						// matched quickly against constants, with ScanClosingTag used when they
						// differ.
						if( bItemScanEndTag )
						{
							s.ChkBufferOverflow( 49 );
							if( (((uint)(*((uint*)(s.pXml + s.pos + 0))) - 3080252u) | (*((long*)(s.pXml + s.pos + 2)) - 23644250236190800L) | (*((long*)(s.pXml + s.pos + 6)) - 19422099815071789L) | (*((long*)(s.pXml + s.pos + 10)) - 23644233055666253L) | (*((long*)(s.pXml + s.pos + 14)) - 12666713259900973L) | (*((long*)(s.pXml + s.pos + 18)) - 21673903924379715L) | (*((long*)(s.pXml + s.pos + 22)) - 18859136977338453L) | (*((long*)(s.pXml + s.pos + 26)) - 22236836698259521L) | (*((long*)(s.pXml + s.pos + 30)) - 19422125583302734L) | (*((long*)(s.pXml + s.pos + 34)) - 23081313167671379L) | (*((long*)(s.pXml + s.pos + 38)) - 21673766484770883L) | (*((long*)(s.pXml + s.pos + 42)) - 20548016902504513L) | ((uint)(*((uint*)(s.pXml + s.pos + 46))) - 4653134u)) != 0 )
								s.ScanClosingTag( "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING" );
							s.pos += 48;
							// A '>' right after the tag is consumed here; anything else goes to
							// ScanOptionalEndTag.
							if( *(s.pXml + s.pos + 0) != 62 )
								s.ScanOptionalEndTag();
							else
								s.pos += 1;
						}
					}
				}

				// Shrinks the list's capacity to its count once no more children will be added.
				if( o.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING != null)
					o.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.TrimExcess();

				s.depthXml--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			return o;
		}

	}
}
