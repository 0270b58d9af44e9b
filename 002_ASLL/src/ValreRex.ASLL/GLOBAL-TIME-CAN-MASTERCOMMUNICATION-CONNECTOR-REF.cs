/*
 * Writes and reads an XML reference element that has a required DEST attribute, optional inherited
 * string attributes, and text content held in Value. ToXml reserves buffer space and then calls
 * the internal writer, which emits the start tag, the DEST name, each non-null optional attribute,
 * the text and the closing tag. FromXml opens a scanner and passes it to hco. hco matches
 * attribute names one at a time by comparing fixed-width runs of characters, fills a new instance,
 * and then reads the element text. Both directions use the same enum name table, so a DEST value
 * that is written out reads back as the same value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing GLOBAL-TIME-CAN-MASTER/COMMUNICATION-CONNECTOR-REF
	/// </summary>
	public partial class GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF : ARRefBase
	{
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }


		/// <summary> Writes the data of this instance as XML to a stream.</summary>
		/// <param name="sbXml">Destination stream.</param>
		/// <param name="sTag">Tag name to use.</param>
		/// <param name="sType">Tag type to use.</param>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			RuntimeGuard.Instance.RegModule();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The line break is added only on this public path, so callers that use the internal
			// writer directly decide their own line breaks.
			sbXml.Add( '\r', '\n' );
		}

		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// The buffer is sized before any writing starts, and each optional string is counted
			// at eight slots per character. For example, with a 27-character tag and all optional
			// strings null, the total is 5+27+8+36+5+5+8+19+9+49+12 = 183.
			int nLength = 5 + sTag.Length 
				+ 8 
				+ 36 
				+ 5 + (m_S != null ? m_S.Length*8 : 0) 
				+ 5 + (m_T != null ? m_T.Length*8 : 0) 
				+ 8 + (m_BASE != null ? m_BASE.Length*8 : 0) 
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) 
				+ 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) 
				+ 49 + 12; 
			sbXml.AdjustBufferSize( (UInt32)nLength );
			sbXml.Add( '<' ); sbXml.Add( sTag ); 
			// The xsi:type attribute is written only when the requested type differs from this
			// element's own type name.
			if( sType != "GLOBAL-TIME-CAN-MASTERCOMMUNICATION-CONNECTOR-REF" ) sbXml.Add( " xsi:type=\"GLOBAL-TIME-CAN-MASTERCOMMUNICATION-CONNECTOR-REF\"" );
			// DEST is always written, even when it is empty. A value of 8 or more skips the table
			// lookup and leaves the quotes empty.
			sbXml.Add( " DEST=\"" ); if( (int)m_DEST < 8 ) sbXml.AddEnumName( EnumNameTables.CommunicationConnectorSubtypes[(int)m_DEST] );
			sbXml.Add('"'); 
			// Each optional attribute is written only when its field is non-null. An empty string
			// still produces the attribute with an empty value.
			if( m_S != null )
			{ 
				sbXml.Add( " S=\"" ); sbXml.AddUnicode( m_S ); sbXml.Add('"'); 
 			} 
			if( m_T != null )
			{ 
				sbXml.Add( " T=\"" ); sbXml.AddUnicode( m_T ); sbXml.Add('"'); 
 			} 
			if( m_BASE != null )
			{ 
				sbXml.Add( " BASE=\"" ); sbXml.AddUnicode( m_BASE ); sbXml.Add('"'); 
 			} 
			if( m_BLUEPRINT_VALUE != null )
			{ 
				sbXml.Add( " BLUEPRINT-VALUE=\"" ); sbXml.AddUnicode( m_BLUEPRINT_VALUE ); sbXml.Add('"'); 
 			} 
			if( m_INDEX != null )
			{ 
				sbXml.Add( " INDEX=\"" ); sbXml.AddUnicode( m_INDEX ); sbXml.Add('"'); 
 			} 
			sbXml.Add('>');
			// A null Value still produces a separate closing tag, never a self-closing one.
			if (m_Value != null) sbXml.AddUnicode( m_Value );
			sbXml.AddLtSlashTag(sTag); 
		}

		/// <summary> Reads an instance of ValreRex.ASLL.GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF from an XML string and returns it as a result.</summary>
		/// <remarks>The leading tag will be recognized.</remarks>
		/// <param name="sXml">Source data.</param>
		/// <returns>An instance of ValreRex.ASLL.GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF.</returns>
		public static GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
		{
			RuntimeGuard.Instance.RegModule();
			// The end-tag flag is discarded here because no enclosing parser needs it.
			using (var s = new XmlScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false)) return hco(s, out _);
		}

		unsafe internal static GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF hco(XmlScanner s, out bool bScanEndTag)
		{
			var X = new GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF();
			// Each flag records that an attribute has been seen, so a second occurrence raises a
			// duplicate-attribute exception.
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false; 
			while( true )
			{
				s.SaveScanIgnoredContent();
				// Sixteen characters covers the longest name compared below, "BLUEPRINT-VALUE=",
				// so no comparison reads past the buffered data.
				s.AdjustBufferSize(16);
				s.m_sScannedName = "DEST";
				// "DEST="
				if (   s.m_cBufFixIgn[s.m_nCur+1] == 'E' 
					&& *(long*)(s.m_cBufFixIgn + s.m_nCur+0) == 23644254530502724L  
					&& s.m_cBufFixIgn[s.m_nCur+4] == '=' )
				{
					// Moving five characters past "DEST=" leaves the cursor at the quoted value
					// for ReadEnum.
					s.m_nCur+=5;
					if( bDEST ) throw new XmlScanException(Error.cAT_DuplicateAttribute, "DEST", s.m_nLine);
					X.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ReadEnum(EnumNameTables.CommunicationConnectorSubtypes);
					bDEST = true;
				}
				else
				{
					// Each failed match falls through to the next name, so the order of these
					// tests decides which name is tried first, not which names are accepted.
					s.m_sScannedName = "S";
					// "S="
					if ( *(uint*)(s.m_cBufFixIgn + s.m_nCur+0) == 3997779u ) 
					{
						s.m_nCur+=2;
						if( bS ) throw new XmlScanException(Error.cAT_DuplicateAttribute, "S", s.m_nLine);
						X.m_S = s.ReadAttributeString();
						bS = true;
					}
					else
					{
						s.m_sScannedName = "T";
						// "T="
						if ( *(uint*)(s.m_cBufFixIgn + s.m_nCur+0) == 3997780u ) 
						{
							s.m_nCur+=2;
							if( bT ) throw new XmlScanException(Error.cAT_DuplicateAttribute, "T", s.m_nLine);
							X.m_T = s.ReadAttributeString();
							bT = true;
						}
						else
						{
							s.m_sScannedName = "BASE";
							// "BASE="
							if (   s.m_cBufFixIgn[s.m_nCur+1] == 'A' 
								&& *(long*)(s.m_cBufFixIgn + s.m_nCur+0) == 19422129879580738L
								&& s.m_cBufFixIgn[s.m_nCur+4] == '=' ) 
							{
								s.m_nCur+=5;
								if( bBASE ) throw new XmlScanException(Error.cAT_DuplicateAttribute, "BASE", s.m_nLine);
								X.m_BASE = s.ReadAttributeString();
								bBASE = true;
							}
							else
							{
								s.m_sScannedName = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if (   s.m_cBufFixIgn[s.m_nCur+1] == 'L' 
									&& *(long*)(s.m_cBufFixIgn + s.m_nCur+0) == 19422138470236226L  
									&& *(long*)(s.m_cBufFixIgn + s.m_nCur+4) == 21955361721417808L 
									&& *(long*)(s.m_cBufFixIgn + s.m_nCur+8) == 18296242856329300L 
									&& *(long*)(s.m_cBufFixIgn + s.m_nCur+12) == 17170269937664076L ) 
								{
									// Sixteen characters are skipped, the full length of
									// "BLUEPRINT-VALUE=".
									s.m_nCur+=16;
									if( bBLUEPRINT_VALUE ) throw new XmlScanException(Error.cAT_DuplicateAttribute, "BLUEPRINT-VALUE", s.m_nLine);
									X.m_BLUEPRINT_VALUE = s.ReadAttributeString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									// If INDEX= also fails, the loop stops at '>' or '/>'. Any
									// other attribute is skipped rather than rejected.
									s.m_sScannedName = "INDEX";
									// "INDEX="
									if (   s.m_cBufFixIgn[s.m_nCur+1] == 'N' 
										&& *(long*)(s.m_cBufFixIgn + s.m_nCur+0) == 19422065455923273L  
										&& *(uint*)(s.m_cBufFixIgn + s.m_nCur+4) == 3997784u ) 
									{
										s.m_nCur+=6;
										if( bINDEX ) throw new XmlScanException(Error.cAT_DuplicateAttribute, "INDEX", s.m_nLine);
										X.m_INDEX = s.ReadAttributeString();
										bINDEX = true;
									}
									else if( s.m_cBufFixIgn[s.m_nCur+0] == '>' || (s.m_cBufFixIgn[s.m_nCur+0] == '/' && s.m_cBufFixIgn[s.m_nCur+1] == '>') ) break;
									else s.SkipXmlAttribute();
								}
							}
						}
					}
				}
			}
			s.m_sScannedName = null;
			// The check for DEST comes after the loop, so DEST may appear anywhere among the
			// attributes.
			if( !bDEST ) throw new XmlScanException(Error.cATO_MissingAttribute_RequiresOne, "GLOBAL-TIME-CAN-MASTERCOMMUNICATION-CONNECTOR-REF", s.m_nLine);
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise the tag ended with '/>', and
			// BackScanIgnoredContentForStart decides whether any text is read.
			if( s.m_cBufFixIgn[s.m_nCur] == '>' ) s.m_nCur++;
			else bScanEndTag = s.BackScanIgnoredContentForStart();
			if( bScanEndTag )
			{
				// The two reads are joined to form the text, so Value holds everything up to the
				// end tag.
				var z = s.ReadRawTextUntilLtSlash(); X.m_Value = z + s.ReadRawTextUntilEndTag();
				s.SaveScanIgnoredContent();
			}
			else s.SaveScanIgnoredContent();
			return X;
		}
	}
}
