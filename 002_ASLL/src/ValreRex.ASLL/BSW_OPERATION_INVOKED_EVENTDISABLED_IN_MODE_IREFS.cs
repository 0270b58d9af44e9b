/*
 * Serializes and parses a list element made of DISABLED-IN-MODE-IREF children, each stored as a
 * MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF. ToXml writes the wrapper and lets each non-null
 * child write itself. FromXml loops on the shared scanner while the next tag matches the child
 * name, hands each child to that type's parser and then verifies its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS;
using System ;
using System.Collections.Generic ;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public partial class BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS
	{
		/// <summary>
		/// Remains null when no child was read, so an empty element round-trips to a null list.
		/// </summary>
		protected List < MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF > m_DISABLED_IN_MODE_IREF;
		public List < MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF > DISABLED_IN_MODE_IREF
		{
			get
			{
				return m_DISABLED_IN_MODE_IREF;
			}
			set
			{
				m_DISABLED_IN_MODE_IREF = value;
			}
		}


		/// <summary>
		/// Adds a trailing CRLF. ToXml2 writes the element without it so it can be embedded.
		/// </summary>
		public void ToXml ( XmlStreamWriter sbXml , string sTag)
		{
			Protection.Check ( ) ;
			ToXml2 ( sbXml , sTag) ;
			sbXml.Append ( '\r' , '\n' ) ;
		}



		internal void ToXml2 ( XmlStreamWriter sbXml , string sTag)
		{
			// Covers only the wrapper markup. The children reserve their own space.
			int iLen =
				5 + sTag.Length;


			sbXml.EnsureCapacity ((uint) iLen ) ;



			sbXml.Append ( '<' ) ;
			sbXml.Append ( sTag ) ;
			sbXml.Append ( '>' , '\r' , '\n' ) ;

			if (m_DISABLED_IN_MODE_IREF != null)
			{
				foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF i in m_DISABLED_IN_MODE_IREF)
				{
					// Null entries are skipped and are lost on re-read.
					if (i != null)
					{
						i.ToXml (sbXml , "DISABLED-IN-MODE-IREF" , "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF") ;
					}
				}
			}
			sbXml.AppendEndTag ( sTag ) ;
		}

		public static BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
		{
			Protection.Check ( ) ;
			using (XmlScanner s = new XmlScanner (sXml , "DISABLED-IN-MODE-IREFS" , false) )
			{
				bool bScanEndTag;
				return FromXml (s , out bScanEndTag) ;
			}
		}

		internal static unsafe BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS o =
				new BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS ( ) ;

			bScanEndTag = true;
			// '>' means children follow. Otherwise ScanListEndTag decides, and a false result
			// leaves the list null.
			if (s.Buffer [s.Index] == '>') s.Index ++;
			else bScanEndTag = s.ScanListEndTag();
			if (bScanEndTag)
			{
				// Level goes up for the children and comes back down after the loop, and the tag
				// table slot holds the expected child name.
				s . Level ++ ;
				string [ ] aTags =  s . Tags;
				aTags [ s . Level ] = "DISABLED-IN-MODE-IREF" ;
				while ( true )
				{
					s.Skip ( ) ;
					// Makes sure the compares below, which reach Index+22, read buffered
					// characters.
					s.EnsureCapacity ( 23 ) ;
					// The four-character block differences and the last character's difference are
					// ORed, so any mismatch gives a non-zero result. IsNameEnd(22) rejects longer
					// names with the same start.
					if ( s.Buffer [ s.Index ] == '<' && s.Buffer [ s.Index + 1 ] == 'D'
						&& ( ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 1u ) << 1 )) - 18296229973262404L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 5u ) << 1 )) - 19140594774048834L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 9u ) << 1 )) - 12666708964212781L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 13u ) << 1 )) - 19422065455988813L )
						   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 17u ) << 1 )) - 19422125585137709L )
						   | (long) (uint) ( s.Buffer [ s.Index + 21u ] - 'F' ) ) == 0
						&& s . IsNameEnd ( 22u ) )
					{
						// 22 characters are consumed: '<' plus the 21-character name.
						s.Index += 22u;
						if (o.m_DISABLED_IN_MODE_IREF == null)
						{
							o.m_DISABLED_IN_MODE_IREF = new List < MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF > ( ) ;
						}
						bool bTagFound_8;
						// A true bTagFound_8 means the child had content, so its closing tag still
						// has to be checked.
						o.m_DISABLED_IN_MODE_IREF . Add (  MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF . FromXml (s , out bTagFound_8 ));
						if (bTagFound_8)
						{
							s.EnsureCapacity(24);
							// Checks 23 characters as a two-character block, five four-character
							// blocks and one final character. A mismatch reports the expected
							// close tag.
							if ( ( (long) ( * (uint *) ((byte *)s.Buffer + ( s.Index << 1 )) - 3080252u )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 2u ) << 1 )) - 18296229973262404L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 6u ) << 1 )) - 19140594774048834L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 10u ) << 1 )) - 12666708964212781L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 14u ) << 1 )) - 19422065455988813L )
							   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 18u ) << 1 )) - 19422125585137709L )
							   | (long) (uint) ( s.Buffer [ s.Index + 22u ] - 'F' ) ) != 0 )
								s.Expected_Empty_Close_Tag("DISABLED-IN-MODE-IREF");
							s.Index += 23u;
							// After the name, only '>' is accepted. Any other character goes to
							// Error_Line_Too_Long.
							if (s.Buffer [s.Index] == '>') s.Index ++;
							else s.Error_Line_Too_Long();
						}
					}
					else break;
				}
				// Frees the unused list capacity once the last child is read.
				if (o.m_DISABLED_IN_MODE_IREF != null)
				{
					o.m_DISABLED_IN_MODE_IREF . TrimExcess ( ) ;
				}
				s . Level -- ;
				s.Skip ( ) ;
			}
			else
			s.Skip ( ) ;
			return o;
		}

	}
}
