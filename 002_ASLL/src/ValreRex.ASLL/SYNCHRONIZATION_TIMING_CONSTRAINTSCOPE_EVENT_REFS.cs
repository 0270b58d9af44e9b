/*
 * Converts three element kinds to and from XML text: two list wrappers (SCOPE-EVENT-REFS and
 * SCOPE-REFS) and a single SCOPE-REF element with attributes and text. Writing works top-down: a
 * wrapper writes its open tag, then calls ToXml on each non-null list item, passing the child tag
 * and the item's own type name, then closes the tag. Reading mirrors this. FromXml opens a
 * __n6045912dfca806d1449910ff scanner over the string. Each FromXmlContent then works on the
 * scanner's shared position in its 16-bit character buffer, comparing raw characters in place and
 * advancing the position past whatever it matched. A wrapper raises the scanner's depth counter
 * while it reads children, hands the same scanner to the child reader and lowers the depth
 * afterwards, so reads must nest in document order.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS;
#pragma warning disable

using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS
	{
		/// <summary>
		/// Stays null until the first child element is read. When it is null, ToXmlContent writes
		/// only the open and close tags.
		/// </summary>
		protected System.Collections.Generic.List<SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF> m_SCOPE_EVENT_REF;

        public System.Collections.Generic.List<SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF> SCOPE_EVENT_REF { get { return m_SCOPE_EVENT_REF; } set { m_SCOPE_EVENT_REF = value; } }
        //------------------------------------------------------------
        // Serializiere in *?< Xml
        //------------------------------------------------------------
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
			// ToXmlContent stops right after the closing tag. The line break added here puts each
			// serialized element on its own line.
			ToXmlContent(sbXml, sTag);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		
        /// <summary>
        /// Writes the open tag, one child per non-null list entry in list order, then the closing
        /// tag through __n6d83278b37037cb5896dce68.
        /// </summary>
        internal void ToXmlContent( XmlStreamWriter sbXml, string sTag )
		{
			//------------
			// Öffnendes Tag
			//------------
			int nSize = 5 + sTag.Length;    // + Attribute + Unter-Tag
			// '<', the tag, '>' and the two-character line break add up to the tag length plus
			// four, and the count is one more than that. For sTag "SCOPE-EVENT-REFS" (16
			// characters) it is 21.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The line break after '>' makes the first child start on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			//------------
			// KeyValue-Abildung
			//------------

			if ( m_SCOPE_EVENT_REF != null )
			{
				foreach( var SCOPE_EVENT_REF in m_SCOPE_EVENT_REF )
				{
					// Null entries are skipped, so a list containing nulls reads back as a shorter
					// list.
					if ( SCOPE_EVENT_REF != null )
					{
						SCOPE_EVENT_REF.ToXml( sbXml, "SCOPE-EVENT-REF",
							"SYNCHRONIZATION-TIMING-CONSTRAINTSCOPE-EVENT-REFSSCOPE-EVENT-REF" );
					}
				}
			}

			//------------
			// Schließendes Tag
			//------------
            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

        //------------------------------------------------------------
        // Konvertiere aus *?< Xml
        //------------------------------------------------------------
		public static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS FromXml(string sXml)
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built over the whole string with the root tag name and is disposed
			// when reading ends. The end-tag flag is not needed at the top level and is dropped.
			using( __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SCOPE-EVENT-REFS", false ) )
			{
				bool bScanEndTag;

				return FromXmlContent(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the rest of an opened SCOPE-EVENT-REFS element: the end of its start tag, then a
		/// run of SCOPE-EVENT-REF children, stopping at the first tag that does not match.
		/// bScanEndTag reports the result of the first check.
		/// </summary>
		internal static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS FromXmlContent(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			var obj = new SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS();
			unsafe
			{
				bScanEndTag = true;
				// A character with code 62 at the position is consumed here and the child search
				// runs. Any other character goes to __nb20b79d72fb45f4d02c9b038, whose result both
				// sets bScanEndTag and decides whether children are searched.
				if ( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 1;
				}
				else
				{
					bScanEndTag = s.__nb20b79d72fb45f4d02c9b038( );
				}
				if ( bScanEndTag )
				{
					#region search for content-tags
					// NOTE = Increase syntax depth
					s.__n422bc3492ff34cb974613531++;
					// The expected child name is stored at the raised depth. The decrement after
					// the loop restores the caller's level.
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SCOPE-EVENT-REF";
					// Search for
					while( true )
					{
						s.__n5e747b5623309ecb8547ce49( );
						// 17 is one more than the 16 characters a start-tag match consumes: '<'
						// plus the 15 of SCOPE-EVENT-REF.
						s.__n25847212264bcb4a2fbc2383(17);
						// ScanTags
						if (
							( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) != 60) || // "<"
							( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) != 83) || // "S"
							(
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) != 0x0050004F00430053L) || // "SCOP"
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2L)) != 0x00560045002D0045L) || // "E-EV"
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2L)) != 0x002D0054004E0045L) || // "ENT-"
								(*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2L)) != 0x00450052) || // "RE"
								(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 15) * 2L)) != 0x0046) // "F"
							) ||
							!s.__nc8d19c0233e2ff22d8e08c18(16)
						)
						{
							// The two single-character tests reject most other tags before any
							// 64-bit comparison. Any mismatch, or a false result from
							// __nc8d19c0233e2ff22d8e08c18(16), ends the search and leaves the
							// position on that tag for the caller.
							break;
						}
						// The position now sits just past "<SCOPE-EVENT-REF", which is where the
						// child reader continues.
						s.__nfbf985a0b409cfd823ca7453 += 16;
						// necessary to add?
						if (obj.m_SCOPE_EVENT_REF == null)
						{
							// The list is created only on the first matching child, so an element
							// without children yields null rather than an empty list.
							obj.m_SCOPE_EVENT_REF = new List<SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF>();
						}
						bool bScanCh;
						// The result of mmp is appended as is. Its out flag bScanCh decides
						// whether a closing tag is matched below.
						obj.m_SCOPE_EVENT_REF.Add(
							SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF.mmp(s, out bScanCh));
						if ( bScanCh )
						{
							// 18 is one more than the 17 characters of "</SCOPE-EVENT-REF"
							// consumed below.
							s.__n25847212264bcb4a2fbc2383(18);
							if
							(
							 ( *(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2)) != 0x2F003C) || // "</"
							 (
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2L)) != 0x0050004F00430053L) || // "SCOP"
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2L)) != 0x00560045002D0045L) || // "E-EV"
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2L)) != 0x002D0054004E0045L) || // "ENT-"
								(*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2L)) != 0x00450052) || // "RE"
								(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 16) * 2L)) != 0x0046) // "F"
							 )
							)
							{
								// Called with the expected element name when the closing tag text
								// differs.
								s.__ne0e72642323c3b9944a1ee93("SCOPE-EVENT-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 17;
							// After the closing name, a character with code 62 is consumed
							// directly; anything else is handed to __nf4a8642634f5dd9ed1159f35.
							if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
							{
								s.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}							
						}
					}

					// Shrink Size
					if (obj.m_SCOPE_EVENT_REF != null)
					{
						// Drops spare capacity once all children have been added.
						obj.m_SCOPE_EVENT_REF.TrimExcess();
					}
					// Undoes the depth increase; only the path that raised the depth reaches this
					// line.
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49();
					#endregion search for content-tags
				}
				else
				{
					// Without a child search the depth was never raised, so only the trailing
					// scanner call runs.
					s.__n5e747b5623309ecb8547ce49();
				}
			}
			return obj;
		}
	}

	/// <summary>
	/// One SCOPE-REF element, made of four parts. DEST is a required enum attribute. S, T, BASE,
	/// BLUEPRINT-VALUE and INDEX are optional attributes held in m_S, m_T, m_BASE,
	/// m_BLUEPRINT_VALUE and m_INDEX. Value holds the text content. The class overrides ToXml from
	/// ARRefBase.
	/// </summary>
	public class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF : ARRefBase
	{
		/// <summary>
		/// The DEST attribute is always written, and FromXmlContent throws if the attribute is
		/// absent when reading.
		/// </summary>
		protected TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// When null, nothing is written between the tags. On reading it is set only when content
		/// is scanned.
		/// </summary>
		protected string m_Value;

		public TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
        //------------------------------------------------------------
        // Serializiere in *?< Xml
        //------------------------------------------------------------
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		
        /// <summary>
        /// Writes the start tag with its attributes, then '&gt;' and the text with no line break,
        /// then the closing tag. ToXml adds the line break.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			//------------
			// Öffnendes Tag
			//------------
			int nSize = 5 + sTag.Length + (8+30) + (5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_BASE==null?0:m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null?0:m_INDEX.Length*8)) + (52+12);    // + Attribute + Unter-Tag
			// Each fixed term matches an attribute's literal text: " S=\"" plus its closing quote
			// is 5, " BLUEPRINT-VALUE=\"" plus its quote is 19, and 52+12 equals the 64 characters
			// of the xsi:type attribute. Each value character counts 8. For sTag "SCOPE-REF" with
			// every optional attribute null, the count is 5+9+38+46+64 = 162. An S of "ab" adds
			// 16.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type attribute is left out when the caller passes this class's own type name, as
			// SCOPE_REFS.ToXmlContent does.
			if ( sType != "SYNCHRONIZATION-TIMING-CONSTRAINTSCOPE-REFSSCOPE-REF" )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SYNCHRONIZATION-TIMING-CONSTRAINTSCOPE-REFSSCOPE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST attribute is always emitted, but its text appears only for enum values
			// below 1. Other values produce DEST="".
			if ((Int32)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.mo[(Int32)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
 			// Optional attributes appear only when non-null, in the fixed order S, T, BASE,
 			// BLUEPRINT-VALUE, INDEX. Each value is written through __n3a49d911419a67196df561c9.
 			if ( m_S != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
 			if ( m_T != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
 			if ( m_BASE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
 			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
 			if ( m_INDEX != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			
			// No line break follows '>', so the text sits directly between the tags.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			//------------
			// KeyValue-Abildung
			//------------
			
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
			
			//------------
			// Schließendes Tag
			//------------
            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

        //------------------------------------------------------------
        // Konvertiere aus *?< Xml
        //------------------------------------------------------------
		public static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF FromXml(string sXml)
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
			using( __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SCOPE-REF", false ) )
			{
				bool bScanEndTag;

				return FromXmlContent(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes in any order until the start tag ends, then reads text content when
		/// bScanEndTag is true. A repeated attribute or a missing DEST throws. The SCOPE-REFS
		/// reader matches a closing tag only when bScanEndTag is true.
		/// </summary>
		internal static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF FromXmlContent(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			var obj = new SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF();
			unsafe
			{
				// One flag per attribute detects a second occurrence. A second occurrence throws
				// STOREDUPLICATED, passing s.__nc56c8504fd170a4b9af90909.
				bool
					DESTFound = false,
					SFound = false,
					TFound = false,
					BASEFound = false,
					BLUEPRINT_VALUEFound = false,
					INDEXFound = false;

				while( true )
				{
					s.__n5e747b5623309ecb8547ce49( );

					// 16 covers the longest comparison in the chain, the 16 characters of
					// "BLUEPRINT-VALUE=".
					s.__n25847212264bcb4a2fbc2383(16);
					// Each branch overwrites this with the name it is about to test. After a
					// match, it therefore holds the attribute whose value is being read.
					s.__n24ab43d3dfc57203cd8291af = "DEST";
					// The single-character test at offset 1 rejects most names before the 64-bit
					// read of the first four characters and the check of the fifth.
					if
					(
						(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 0x45) &&
						(
							(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2L)) == (long)(((ulong)0x54005300450044))) &&
							(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) == 0x3D) // "DEST="
						)
					)
					{
						// Skips the five characters of DEST= so that value reading starts at the
						// value itself.
						s.__nfbf985a0b409cfd823ca7453 += 5;
						if (DESTFound)
						{
							throw new XmlScanException(Error.STOREDUPLICATED, "DEST", s.__nc56c8504fd170a4b9af90909);
						}
						// The enum is cast from the integer that __n94e3eb4631c0de35e1c1c7c6
						// returns.
						obj.m_DEST = (TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.mo);
						DESTFound = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "S";
						// One 32-bit read compares both characters of S=, so a longer name such as
						// SX= does not match here.
						if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2L)) == 0x003D0053) // "S="
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (SFound)
							{
								throw new XmlScanException(Error.STOREDUPLICATED, "S", s.__nc56c8504fd170a4b9af90909);
							}
							obj.m_S = s.__n895a7a184db74916e849a5ff();
							SFound = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "T";
							if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2L)) == 0x003D0054) // "T="
							{
								s.__nfbf985a0b409cfd823ca7453 += 2;
								if (TFound)
								{
									throw new XmlScanException(Error.STOREDUPLICATED, "T", s.__nc56c8504fd170a4b9af90909);
								}
								obj.m_T = s.__n895a7a184db74916e849a5ff();
								TFound = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BASE";
								if
								(
									(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 0x41) &&
									(
										(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2L)) == (long)(((ulong)0x45005300410042))) &&
										(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) == 0x3D) // "BASE="
									)
								)
								{
									s.__nfbf985a0b409cfd823ca7453 += 5;
									if (BASEFound)
									{
										throw new XmlScanException(Error.STOREDUPLICATED, "BASE", s.__nc56c8504fd170a4b9af90909);
									}
									obj.m_BASE = s.__n895a7a184db74916e849a5ff();
									BASEFound = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
									if
									(
										(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 0x4C) &&
										(
											(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2L)) == (long)(((ulong)0x450055004C0042))) &&
											(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) == (long)(((ulong)0x4E004900520050))) &&
											(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2L)) == (long)(((ulong)0x410056002D0054))) &&
											(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2L)) == (long)(((ulong)0x3D00450055004C))) // "BLUEPRINT-VALUE="
										)
									)
									{
										// Skips all 16 characters of BLUEPRINT-VALUE=.
										s.__nfbf985a0b409cfd823ca7453 += 16;
										if (BLUEPRINT_VALUEFound)
										{
											throw new XmlScanException(Error.STOREDUPLICATED, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
										}
										obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
										BLUEPRINT_VALUEFound = true;
									}
									else
									{
										s.__n24ab43d3dfc57203cd8291af = "INDEX";
										if
										(
											(*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 0x4E) &&
											(
												(*(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2L)) == (long)(((ulong)0x450044004E0049))) &&
												(*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) == 0x3D0058) // "INDEX="
											)
										)
										{
											// Skips the six characters of INDEX=.
											s.__nfbf985a0b409cfd823ca7453 += 6;
											if (INDEXFound)
											{
												throw new XmlScanException(Error.STOREDUPLICATED, "INDEX", s.__nc56c8504fd170a4b9af90909);
											}
											obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
											INDEXFound = true;
										}
										else
										{
                                            // No known name matched. A character with code 62, or
                                            // code 47 followed by code 62, ends the attribute
                                            // loop. Anything else goes to
                                            // __n81a45d805e05f83160c284ff and the loop tests
                                            // again.
                                            if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62 ||
                                                *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2L)) == 47 &&
                                                *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 62)
                                            {
                                                break;
                                            }
                                            else
											{
												s.__n81a45d805e05f83160c284ff();
											}
										}
									}
								}
							}
						}
					}
				}

				// set InString for Reader in faults
				s.__n24ab43d3dfc57203cd8291af = null;

				// Only DEST is required, and the check runs after the loop, once every attribute
				// has been scanned.
				if (!DESTFound)
				{
					throw new XmlScanException(Error.STOREMISSING, "SYNCHRONIZATION-TIMING-CONSTRAINTSCOPE-REFSSCOPE-REF", s.__nc56c8504fd170a4b9af90909);
				}

				bScanEndTag = true;
				// A character with code 62 ends the start tag here, with bScanEndTag true.
				// Otherwise __nfe493f531edc16447b242354 decides; if it returns false, no content
				// is read and m_Value stays null.
				if ( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 1;
				}
				else
				{
					bScanEndTag = s.__nfe493f531edc16447b242354( );
				}
				if ( bScanEndTag )
				{
					// Content = ConcatContent

					var str = s.__n07a82d4871b7af9b64a27f37();
					// m_Value joins the results of __n07a82d4871b7af9b64a27f37 and
					// __n2b556f842dd784d15915e97c, in that order.
					obj.m_Value = str + s.__n2b556f842dd784d15915e97c();

					s.__n5e747b5623309ecb8547ce49();
				}
				else
				{
					s.__n5e747b5623309ecb8547ce49();
				}
			}
			return obj;
		}
	}

	public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS
	{
		/// <summary>
		/// Null until the first SCOPE-REF child is read; a null list writes only the open and close
		/// tags.
		/// </summary>
		protected System.Collections.Generic.List<SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF> m_SCOPE_REF;

        public System.Collections.Generic.List<SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF> SCOPE_REF { get { return m_SCOPE_REF; } set { m_SCOPE_REF = value; } }
        //------------------------------------------------------------
        // Serializiere in *?< Xml
        //------------------------------------------------------------
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlContent(sbXml, sTag);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		
        internal void ToXmlContent( XmlStreamWriter sbXml, string sTag )
		{
			//------------
			// Öffnendes Tag
			//------------
			int nSize = 5 + sTag.Length;    // + Attribute + Unter-Tag
			// For sTag "SCOPE-REFS" (10 characters) this is 15.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			//------------
			// KeyValue-Abildung
			//------------

			if ( m_SCOPE_REF != null )
			{
				foreach( var SCOPE_REF in m_SCOPE_REF )
				{
					if ( SCOPE_REF != null )
					{
						// Passing exactly this type name makes the child's
						// __n2db1beb22c24b1d2b270bcc3 leave out the xsi:type attribute.
						SCOPE_REF.ToXml( sbXml, "SCOPE-REF",
							"SYNCHRONIZATION-TIMING-CONSTRAINTSCOPE-REFSSCOPE-REF" );
					}
				}
			}

			//------------
			// Schließendes Tag
			//------------
            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

        //------------------------------------------------------------
        // Konvertiere aus *?< Xml
        //------------------------------------------------------------
		public static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS FromXml(string sXml)
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
			// Follows the same flow as the SCOPE-EVENT-REFS reader, with SCOPE-REFS as the root
			// name.
			using( __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SCOPE-REFS", false ) )
			{
				bool bScanEndTag;

				return FromXmlContent(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Follows the same steps as the SCOPE-EVENT-REFS reader, but matches SCOPE-REF children
		/// and reads them with the SCOPE-REF class's FromXmlContent.
		/// </summary>
		internal static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS FromXmlContent(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			var obj = new SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS();
			unsafe
			{
				bScanEndTag = true;
				if ( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 1;
				}
				else
				{
					bScanEndTag = s.__nb20b79d72fb45f4d02c9b038( );
				}
				if ( bScanEndTag )
				{
					#region search for content-tags
					// NOTE = Increase syntax depth
					s.__n422bc3492ff34cb974613531++;
					// The child name is stored at the raised depth, and the decrement after the
					// loop undoes it.
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SCOPE-REF";
					// Search for
					while( true )
					{
						s.__n5e747b5623309ecb8547ce49( );
						// 11 is one more than the 10 characters of "<SCOPE-REF" consumed on a
						// match.
						s.__n25847212264bcb4a2fbc2383(11);
						// ScanTags
						if (
							( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) != 60) || // "<"
							( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) != 83) || // "S"
							(
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) != 0x0050004F00430053L) || // "SCOP"
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2L)) != 0x00450052002D0045L) || // "E-RE"
								( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2L)) != (0x46)) // "F"
							) ||
							!s.__nc8d19c0233e2ff22d8e08c18(10)
						)
						{
							// The loop ends at the first tag that is not SCOPE-REF and leaves the
							// position on that tag.
							break;
						}
						s.__nfbf985a0b409cfd823ca7453 += 10;
						// necessary to add?
						if (obj.m_SCOPE_REF == null)
						{
							obj.m_SCOPE_REF = new List<SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF>();
						}
						bool bScanCh;
						// bScanCh receives the child's bScanEndTag. Only when it is true is
						// "</SCOPE-REF" matched here.
						obj.m_SCOPE_REF.Add(
							SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFSSCOPE_REF.FromXmlContent(s, out bScanCh));
						if ( bScanCh )
						{
							// 12 is one more than the 11 characters of "</SCOPE-REF" skipped
							// below.
							s.__n25847212264bcb4a2fbc2383(12);
							if
							(
							 ( *(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2)) != 0x2F003C) || // "</"
							 (
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2L)) != 0x0050004F00430053L) || // "SCOP"
								( *(long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2L)) != 0x00450052002D0045L) || // "E-RE"
								( *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2L)) != (0x46)) // "F"
							 )
							)
							{
								s.__ne0e72642323c3b9944a1ee93("SCOPE-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 11;
							if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
							{
								s.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}							
						}
					}

					// Shrink Size
					if (obj.m_SCOPE_REF != null)
					{
						// Capacity is trimmed once, after all children have been added.
						obj.m_SCOPE_REF.TrimExcess();
					}
					// Restores the caller's depth before the trailing __n5e747b5623309ecb8547ce49
					// call.
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49();
					#endregion search for content-tags
				}
				else
				{
					s.__n5e747b5623309ecb8547ce49();
				}
			}
			// An object is returned even when no child was read; in that case its list is null.
			return obj;
		}
	}
}

#pragma warning restore
