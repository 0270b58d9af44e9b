/*
 * Reads and writes an XML element whose children are physical channels of six kinds, all held in
 * one list of the shared base type. ToXml resets XmlSerializationContext and then calls ToXmlWork,
 * which writes the wrapping tag and each item under the tag that matches its runtime type. FromXml
 * resets the same context and opens a scanner on the root tag "PHYSICAL-CHANNELS". It then calls
 * FromXmlWork, which tries the six child tags in a fixed order on each pass, hands a match to that
 * type's own FromXmlWork, and appends the result until no tag matches. Neither Work method calls
 * Begin itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public  partial class TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
	{
		/// <summary>
		/// This stays null until the first child is read or a list is assigned. An element with no
		/// recognised children therefore gives null, not an empty list.
		/// </summary>
		protected List<ARIdentifiable> m_Choice = null; // 0..* CHOICE

	    #region Public properties

	    /// <summary>
	    /// Gets or sets the choice.
	    /// </summary>
	    /// <value>The choice.</value>
	    // CHOICE
		public List<ARIdentifiable> Choice
		{
			get { return m_Choice; }
			// The setter keeps the caller's list reference, so later changes to that list appear
			// in the output.
			set { m_Choice = value; }
	    }

        #endregion
    

			
		#region XML serialization

		/// <summary>
		/// Serializes this object to xml.
		/// </summary>
		/// <param name="sbXml">Receives the XML.</param>
		/// <param name="sTag">Name of the start and the end tag.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			XmlSerializationContext.Begin();
			ToXmlWork( sbXml, sTag );
			// The trailing CR LF is written only by this top-level entry and not by ToXmlWork.
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlWork( XmlStreamWriter sbXml, string sTag )
		{
			// Begin start tag
			int iTagLen = 5 + sTag.Length;
			// This reserves room for the opening tag and its framing characters. For the tag
			// "PHYSICAL-CHANNELS" (17 characters) it reserves 22.
			sbXml.Reserve( (uint)iTagLen );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			
			// With a null list, only the opening and closing tags are written.
			if ( m_Choice != null )
			{
				// Each item is tested against all six types in list order. An item that matches
				// none of them writes nothing and is dropped from the output without an error.
				foreach ( ARIdentifiable choice in m_Choice ) 
				{
					{
						// Type is hidden in CHOICE
						CAN_PHYSICAL_CHANNEL typedChoice = choice as CAN_PHYSICAL_CHANNEL;
						if ( typedChoice != null )
						{
							typedChoice.ToXml( sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL" );
						}
					}
					{
						// Type is hidden in CHOICE
						ETHERNET_PHYSICAL_CHANNEL typedChoice = choice as ETHERNET_PHYSICAL_CHANNEL;
						if ( typedChoice != null )
						{
							typedChoice.ToXml( sbXml, "ETHERNET-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL" );
						}
					}
					{
						// Type is hidden in CHOICE
						FLEXRAY_PHYSICAL_CHANNEL typedChoice = choice as FLEXRAY_PHYSICAL_CHANNEL;
						if ( typedChoice != null )
						{
							typedChoice.ToXml( sbXml, "FLEXRAY-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL" );
						}
					}
					{
						// Type is hidden in CHOICE
						LIN_PHYSICAL_CHANNEL typedChoice = choice as LIN_PHYSICAL_CHANNEL;
						if ( typedChoice != null )
						{
							typedChoice.ToXml( sbXml, "LIN-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL" );
						}
					}
					{
						// Type is hidden in CHOICE
						TTCAN_PHYSICAL_CHANNEL typedChoice = choice as TTCAN_PHYSICAL_CHANNEL;
						if ( typedChoice != null )
						{
							typedChoice.ToXml( sbXml, "TTCAN-PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL" );
						}
					}
					{
						// Type is hidden in CHOICE
						USER_DEFINED_PHYSICAL_CHANNEL typedChoice = choice as USER_DEFINED_PHYSICAL_CHANNEL;
						if ( typedChoice != null )
						{
							typedChoice.ToXml( sbXml, "USER-DEFINED-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL" );
						}
					}
				}
			}
			// Begin end tag
			sbXml.Append( "</", sTag, '>' );
			
		}

		#endregion


        #region XML deserialization

	    /// <summary>
	    /// Deserializes this object from xml.
	    /// </summary>
	    /// <param name="sXml">The xml string.</param>
	    /// <returns>The conditional-physical-channels.</returns>
        static public TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml( string sXml )
		{
			// The shared context is reset before parsing, as it is in ToXml.
			XmlSerializationContext.Begin();

			// The scanner is disposed when parsing finishes, on return or on an exception.
			using( XmlScanner s = new XmlScanner( sXml, "PHYSICAL-CHANNELS", false ) )
			{
				bool bScanEndTag;
				return FromXmlWork( s, out bScanEndTag );
			}
		}

	    /// <summary>
	    /// Deserializes the xml work.
	    /// </summary>
	    /// <param name="s">The xml scanner.</param>
		/// <param name="bScanEndTag">true if end-tag shall be scanned.</param>
	    /// <returns>The conditional-physical-channels.</returns>
        static internal TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXmlWork( XmlScanner s, out bool bScanEndTag )
		{
		    TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS = new TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
			// The end tag is assumed to follow unless the start-tag scan says otherwise.
			bScanEndTag = true;   // scan end tag is default

			// A '>' directly after the tag name means a plain start tag with a body. Any other
			// character is handed to ScanNonEmptyTag, and its result decides whether a body and an
			// end tag follow.
			if ( s.IsAhead() == '>' )
			{
				++s.Position;
			}
			else
			{
				bScanEndTag = s.ScanNonEmptyTag();
			}
            
			if ( bScanEndTag )
			{
				// Each pass reads at most one child. The loop ends at the first position where
				// none of the six tags matches.
				for ( ; ; )
				{
					s.SkipSpaces();
				
					// Try scanning of choice 1 if it is first in sequence
					ARIdentifiable erg1 = null;
                    // The expected tag name is pushed onto the scanner's tag stack for the nested
                    // parse and popped again at the matching Recursion-- line.
                    s.Recursion++;
                    s.Tag[ s.Recursion ] = "CAN-PHYSICAL-CHANNEL"; //CHOICE
					// "<CAN-PHYSICAL-CHANNEL" is 21 characters: '<' plus the 20-character name.
					// One extra character is reserved so the character after the name can be
					// inspected. The step below moves past exactly those 21 characters.
					s.Reserve( 22 );
					if ( s.IsAhead( "<CAN-PHYSICAL-CHANNEL" ) &&
						s.ScanSpecialChoice( 21 ) )
					{
						s.Position += 21;
						
						bool bScanEndTag2;
						erg1 = CAN_PHYSICAL_CHANNEL.FromXmlWork( s, out bScanEndTag2 );

						if ( bScanEndTag2 )
						{
							s.Reserve( 23 );
							// The closing form "</CAN-PHYSICAL-CHANNEL" is 22 characters. When it
							// comes next, the 22-character step passes it exactly and leaves '>'
							// to be consumed. Otherwise the scanner first skips ahead to the tag
							// name.
							if ( ( s.IsAhead( "</CAN-PHYSICAL-CHANNEL" ) ) == false ) 
							{
								s.SkipUntil( "CAN-PHYSICAL-CHANNEL" );
							}
							s.Position += 22; // addLen + 1
							if ( s.IsAhead() == '>' )
							{
								++s.Position;
							}
							else 
							{
								// Any text between the end-tag name and its '>' is discarded.
								s.SkipUntilAfter('>');
							}
						}
					}
					s.Recursion--;

					// Later choices are tried only while nothing has matched, so a child is parsed
					// at most once per pass. Each block repeats the same pattern with its own
					// lengths. For example, ETHERNET has a 25-character name, giving 26 for the
					// open step and 27 for the close step.
					if ( erg1 == null )
					{
						// Try scanning of choice 2 if it is first in sequence
						s.Recursion++;
                        s.Tag[ s.Recursion ] = "ETHERNET-PHYSICAL-CHANNEL"; //CHOICE
						s.Reserve( 27 );
						if ( s.IsAhead( "<ETHERNET-PHYSICAL-CHANNEL" ) &&
							s.ScanSpecialChoice( 26 ) )
						{
							s.Position += 26;
						
							bool bScanEndTag2;
							erg1 = ETHERNET_PHYSICAL_CHANNEL.FromXmlWork( s, out bScanEndTag2 );

							if ( bScanEndTag2 )
							{
								s.Reserve( 28 );
								if ( ( s.IsAhead( "</ETHERNET-PHYSICAL-CHANNEL" ) ) == false ) 
								{
									s.SkipUntil( "ETHERNET-PHYSICAL-CHANNEL" );
								}
								s.Position += 27; // addLen + 1
								if ( s.IsAhead() == '>' )
								{
									++s.Position;
								}
								else 
								{
									s.SkipUntilAfter('>');
								}
							}
						}
						s.Recursion--;
					}

					if ( erg1 == null )
					{
						// Try scanning of choice 3 if it is first in sequence
						s.Recursion++;
                        s.Tag[ s.Recursion ] = "FLEXRAY-PHYSICAL-CHANNEL"; //CHOICE
						s.Reserve( 26 );
						if ( s.IsAhead( "<FLEXRAY-PHYSICAL-CHANNEL" ) &&
							s.ScanSpecialChoice( 25 ) )
						{
							s.Position += 25;
						
							bool bScanEndTag2;
							erg1 = FLEXRAY_PHYSICAL_CHANNEL.FromXmlWork( s, out bScanEndTag2 );

							if ( bScanEndTag2 )
							{
								s.Reserve( 27 );
								if ( ( s.IsAhead( "</FLEXRAY-PHYSICAL-CHANNEL" ) ) == false ) 
								{
									s.SkipUntil( "FLEXRAY-PHYSICAL-CHANNEL" );
								}
								s.Position += 26; // addLen + 1
								if ( s.IsAhead() == '>' )
								{
									++s.Position;
								}
								else 
								{
									s.SkipUntilAfter('>');
								}
							}
						}
						s.Recursion--;
					}

					if ( erg1 == null )
					{
						// Try scanning of choice 4 if it is first in sequence
						s.Recursion++;
                        s.Tag[ s.Recursion ] = "LIN-PHYSICAL-CHANNEL"; //CHOICE
						s.Reserve( 22 );
						if ( s.IsAhead( "<LIN-PHYSICAL-CHANNEL" ) &&
							s.ScanSpecialChoice( 21 ) )
						{
							s.Position += 21;
						
							bool bScanEndTag2;
							erg1 = LIN_PHYSICAL_CHANNEL.FromXmlWork( s, out bScanEndTag2 );

							if ( bScanEndTag2 )
							{
								s.Reserve( 23 );
								if ( ( s.IsAhead( "</LIN-PHYSICAL-CHANNEL" ) ) == false ) 
								{
									s.SkipUntil( "LIN-PHYSICAL-CHANNEL" );
								}
								s.Position += 22; // addLen + 1
								if ( s.IsAhead() == '>' )
								{
									++s.Position;
								}
								else 
								{
									s.SkipUntilAfter('>');
								}
							}
						}
						s.Recursion--;
					}

					if ( erg1 == null )
					{
						// Try scanning of choice 5 if it is first in sequence
						s.Recursion++;
                        s.Tag[ s.Recursion ] = "TTCAN-PHYSICAL-CHANNEL"; //CHOICE
						s.Reserve( 24 );
						if ( s.IsAhead( "<TTCAN-PHYSICAL-CHANNEL" ) &&
							s.ScanSpecialChoice( 23 ) )
						{
							s.Position += 23;
						
							bool bScanEndTag2;
							erg1 = TTCAN_PHYSICAL_CHANNEL.FromXmlWork( s, out bScanEndTag2 );

							if ( bScanEndTag2 )
							{
								s.Reserve( 25 );
								if ( ( s.IsAhead( "</TTCAN-PHYSICAL-CHANNEL" ) ) == false ) 
								{
									s.SkipUntil( "TTCAN-PHYSICAL-CHANNEL" );
								}
								s.Position += 24; // addLen + 1
								if ( s.IsAhead() == '>' )
								{
									++s.Position;
								}
								else 
								{
									s.SkipUntilAfter('>');
								}
							}
						}
						s.Recursion--;
					}

					if ( erg1 == null )
					{
						// Try scanning of choice 6 if it is first in sequence
						s.Recursion++;
                        s.Tag[ s.Recursion ] = "USER-DEFINED-PHYSICAL-CHANNEL"; //CHOICE
						s.Reserve( 31 );
						if ( s.IsAhead( "<USER-DEFINED-PHYSICAL-CHANNEL" ) &&
							s.ScanSpecialChoice( 30 ) )
						{
							s.Position += 30;
						
							bool bScanEndTag2;
							erg1 = USER_DEFINED_PHYSICAL_CHANNEL.FromXmlWork( s, out bScanEndTag2 );

							if ( bScanEndTag2 )
							{
								s.Reserve( 32 );
								if ( ( s.IsAhead( "</USER-DEFINED-PHYSICAL-CHANNEL" ) ) == false ) 
								{
									s.SkipUntil( "USER-DEFINED-PHYSICAL-CHANNEL" );
								}
								s.Position += 31; // addLen + 1
								if ( s.IsAhead() == '>' )
								{
									++s.Position;
								}
								else 
								{
									s.SkipUntilAfter('>');
								}
							}
						}
						s.Recursion--;
					}

					// Parsing stops when no known child tag is next. Any unrecognised content at
					// that point is left to the caller.
					if ( erg1 == null )
						break;

					// The list is created only when the first child is actually parsed.
					if ( ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.m_Choice == null )
						ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.m_Choice = new List<ARIdentifiable>();

					ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.m_Choice.Add( erg1 );
				}

				// Trimming shrinks the list's capacity to its count after parsing.
				if ( ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.m_Choice != null )
					ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.m_Choice.TrimExcess();

				s.SkipSpaces();
			}
			else
			{
				// When no body follows the start tag, no children are read and Choice stays null.
				s.SkipSpaces();
			}
			
            // The result always comes back non-null, even when it holds no children.
            return ourTTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS;
		}

		#endregion


	}
}
