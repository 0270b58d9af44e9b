/*
 * Writes and reads two XML element classes: a container holding a list of SHORT_NAME_FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Each class pairs a public ToXml and FromXml with internal helpers
 * that do the work. Writing goes through an XmlStreamWriter. Reading goes through a
 * Native.XmlStreamScanner whose character buffer the helpers read by pointer at the scanner's
 * current index. A name is matched by comparing several UTF-16 characters per wide read against
 * fixed constants, then the index moves past the matched width.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region class TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS

	public partial class TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS
	{

		#region Member Fields

		/// <summary>
		/// Stays null until the first child element is parsed, so a parsed element with no children
		/// keeps null here rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

		#region Properties

		/// <summary>
		/// Hands out the stored list instance itself, so changes made through the getter are
		/// exactly what mwr later writes.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		#endregion

		#region Methodes

		/// <summary>
		/// Saves the current element in XML-Format into an XmlStreamWriter.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			// The public entry adds CR LF after the element; mwr itself does not, so code calling
			// mwr directly decides what follows.
			oop.__n27e57941036901c1dd22e0d4();
			this.mwr( sbXml, sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}   // void ToXml()

		/// <summary>
		/// Helper method which saves the current element in XML-Format into an XmlStreamWriter.
		/// </summary>
		internal void mwr( XmlStreamWriter sbXml, string sTag )
		{
			// Size estimate passed to the writer before anything is written, e.g. a 20-character
			// tag gives 25; child elements are not counted.
			int capacity = 5 + sTag.Length;

			sbXml.__n25847212264bcb4a2fbc2383( (uint)capacity );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
			// A null list, or null entries inside it, are skipped, so only the start tag and the
			// call with sTag are written for them.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (oSHORT_NAME_FRAGMENT != null)
					{
						oSHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		
		/// <summary>
		/// Parses the specified xml string and returns an instance of this class, as parsed from the xml string.
		/// </summary>
		public static TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed by the using block once parsing returns; the end-tag flag
			// from mws is discarded here.
			using (var planner = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ))
			{
				return TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS.mws( planner, out bool bLocallyUnused );
			}
		}

		/// <summary>
		/// Helper method which scans an XML element and returns the read instance of this class.
		/// </summary>
		internal static unsafe TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS mws( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			// The instance is created before any check, so the caller always gets an object even
			// when no children are found.
			TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS _this = new TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// Reads the UTF-16 character at the scanner index (base pointer plus index times 2); a
			// direct '>' is consumed, otherwise the scanner call decides bScanEndTag.
			if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

			if (bScanEndTag)
			{
				// Raises the scanner's counter and records the child element name at the new slot;
				// both are undone after the loop, so the increment and decrement must stay paired.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// Passes 21, one more than the 20 characters the match below consumes on
					// success.
					s.__n25847212264bcb4a2fbc2383( 21 );
					// Checks '<' and 'S' first as a cheap reject, then reads the next 19
					// characters as four 64-bit, one 32-bit and one 16-bit chunk; each chunk's
					// difference from its constant is OR-ed, so the result is zero only when every
					// chunk matches.
					if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '<' &&
						*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'S' &&
					 ((*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081287397408851L) |
						(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L) |
						(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19703441647796301L) |
						(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 21673878153658450L) |
						(long)((ulong)(*(uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 5111877UL) |
						(long)((ulong)(*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 84UL)
						) == 0 &&
						s.__nc8d19c0233e2ff22d8e08c18( 20 ))
					{
						// Moves past '<' plus the 19 matched characters (1 + 19 = 20), leaving the
						// index where the child's own parser expects it.
						s.__nfbf985a0b409cfd823ca7453 += 20;
						if (_this.m_SHORT_NAME_FRAGMENT == null) _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						// Children are appended in document order; the child parser reports
						// through its out flag whether a closing tag must be checked.
						_this.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef( s, out bool bSuccessfullyScannedEndTag ));
						if (bSuccessfullyScannedEndTag)
						{
							s.__n25847212264bcb4a2fbc2383( 22 );
							// Compares 21 characters: a two-character prefix, then the same four
							// 64-bit constants and trailing chunks as the opening match, shifted
							// by one position; a mismatch goes to the scanner call with the
							// element name.
							if (((long)((ulong)(*(uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252UL) |
								(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L) |
								(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L) |
								(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19703441647796301L) |
								(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 21673878153658450L) |
								(long)((ulong)(*(uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 5111877UL) |
								(long)((ulong)(*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20) * 2))) - 84UL)
								) != 0) s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENT" );
							// Advances over the 21 compared characters regardless of the outcome
							// above.
							s.__nfbf985a0b409cfd823ca7453 += 21;
							if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
								s.__nfbf985a0b409cfd823ca7453++;
							else
								s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					else break;
				}
				// Shrinks the list's spare capacity after parsing; the null check keeps an element
				// with no children at null.
				if (_this.m_SHORT_NAME_FRAGMENT != null) _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return _this;
		}

		#endregion

	}
	#endregion

	#region class TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF

	public partial class TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF : ARRefBase
	{

		#region Member Fields

		/// <summary>
		/// Required when parsing: mwt throws if the attribute is absent.
		/// </summary>
		protected PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content, written between the start tag's '&gt;' and the call
		/// with sTag.
		/// </summary>
		protected string m_Value;

		#endregion

		#region Properties

		public PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		#endregion

		#region Methodes

		/// <summary>
		/// Saves the current element in XML-Format into an XmlStreamWriter.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Same pattern as the container's ToXml: the helper writes the element and this entry
			// adds CR LF after it.
			oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
		}   // void ToXml()

		/// <summary>
		/// Helper method which saves the current element in XML-Format into an XmlStreamWriter.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Each optional attribute is budgeted at eight units per character; with tag
			// "PORT-PROTOTYPE-BLUEPRINT-REF" (28 characters) and every optional attribute null,
			// the sum is 33 + 32 + 5 + 5 + 8 + 19 + 9 + 56 = 167.
			int capacity = 5 + sTag.Length + // "<" + sTag + ">\r\n"
				8 + 24 + // " DEST=\"" + DEST
				5 + (m_S == null ? 0 : m_S.Length * 8) + // " S=\"" + m_S + "\""
				5 + (m_T == null ? 0 : m_T.Length * 8) +// " T=\"" + m_T + "\""
				8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +// " BASE=\"" + m_BASE + "\""
				19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +// " BLUEPRINT-VALUE=\"" + m_BLUEPRINT_VALUE + "\""
				9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + // " INDEX=\"" + m_INDEX + "\""
				44 + 12;

			sbXml.__n25847212264bcb4a2fbc2383( (uint)capacity );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			// The type attribute is emitted only when the caller's expected type differs from this
			// class's type name.
			if (sType != "TD-EVENT-TRIGGERPORT-PROTOTYPE-BLUEPRINT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"TD-EVENT-TRIGGERPORT-PROTOTYPE-BLUEPRINT-REF\"" );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( " DEST=\"" );
			// The table c.e.rb is indexed only when the enum's integer value is below 1; for
			// values of 1 and above the attribute is written as DEST="" with nothing between the
			// quotes.
			if ((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216( c.e.rb[(int)m_DEST] );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			// Each optional attribute appears only when its field is non-null, in the fixed order
			// S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_S );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_T );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " BASE=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_BASE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " BLUEPRINT-VALUE=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080( " INDEX=\"" );
				sbXml.__n3a49d911419a67196df561c9( m_INDEX );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );
			// A null value writes no content, so the start tag is directly followed by the call
			// with sTag.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9( m_Value );
			}
			sbXml.__n6d83278b37037cb5896dce68( sTag );
		}
		
		/// <summary>
		/// Parses the specified xml string and returns an instance of this class, as parsed from the xml string.
		/// </summary>
		public static TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF FromXml( string sXml )
		{
			oop.__n27e57941036901c1dd22e0d4();
			// The scanner is given "PORT-PROTOTYPE-BLUEPRINT-REF" here, while the write path
			// compares sType against the longer type name.
			using (var planner = new global::Native.XmlStreamScanner( sXml, "PORT-PROTOTYPE-BLUEPRINT-REF", false ))
			{
				return TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF.mwt( planner, out bool bLocallyUnused );
			}
		}

		/// <summary>
		/// Helper method which scans an XML element and returns the read instance of this class.
		/// </summary>
		internal static unsafe TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF mwt( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF _this = new TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF();

			// One flag per attribute lets a repeated attribute throw instead of silently
			// overwriting the earlier value.
			bool b__DEST = false;
			bool bset__S = false;
			bool bset__T = false;
			bool bset__BASE = false;
			bool bset__BLUEPRINT_VALUE = false;
			bool bset__INDEX = false;

			// Attributes may come in any order; each pass tests the names in a fixed order and the
			// first match wins.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383( 16 );
				// Before each name test, the scanner field is set to that attribute's name, and it
				// is cleared once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Checks 'E' at the next position first, then one 64-bit chunk and one 16-bit
				// chunk, 5 characters in all, matching the advance of 5 below.
				if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'E' &&
					((*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L) |
					 (long)((ulong)(*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 61UL)
					 ) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (b__DEST)
					    throw new XmlScanException( Error.Attribute_duplicated_in_element, "DEST", s.__nc56c8504fd170a4b9af90909 );
					// DEST is converted through the scanner call using the same table c.e.rb that
					// the writer indexes.
					_this.m_DEST = (PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6( c.e.rb );
					b__DEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
                    // A single 32-bit read compares two characters at once, matching the advance
                    // of 2 for both S and T.
                    if (*(uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779UL)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bset__S)
							throw new XmlScanException( Error.Attribute_duplicated_in_element, "S", s.__nc56c8504fd170a4b9af90909 );
						_this.m_S = s.__n895a7a184db74916e849a5ff();
						bset__S = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780UL)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (bset__T)
								throw new XmlScanException( Error.Attribute_duplicated_in_element, "T", s.__nc56c8504fd170a4b9af90909 );
							_this.m_T = s.__n895a7a184db74916e849a5ff();
							bset__T = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same shape as the DEST test with a different prefilter character and
                            // constant: 5 characters in all.
                            if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'A' &&
								((*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L) |
								(long)((ulong)(*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 61UL)
								) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (bset__BASE)
									throw new XmlScanException( Error.Attribute_duplicated_in_element, "BASE", s.__nc56c8504fd170a4b9af90909 );
								_this.m_BASE = s.__n895a7a184db74916e849a5ff();
								bset__BASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four 64-bit chunks cover 16 characters, so success advances the
                                // index by 16.
                                if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'L' &&
									((*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L) |
									(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L) |
									(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L) |
									(*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L)
									) == 0)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (bset__BLUEPRINT_VALUE)
										throw new XmlScanException( Error.Attribute_duplicated_in_element, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 );
									_this.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bset__BLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One 64-bit and one 32-bit chunk cover 6 characters, matching
                                    // the advance of 6.
                                    if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'N' &&
										((*(long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L) |
										(long)((ulong)(*(uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 3997784UL)
										) == 0)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (bset__INDEX)
											throw new XmlScanException( Error.Attribute_duplicated_in_element, "INDEX", s.__nc56c8504fd170a4b9af90909 );
										_this.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bset__INDEX = true;
									}
									else
									{
										// Only '>' or "/>" ends the attribute loop; any other
										// unmatched text is handed to the skip call, so unknown
										// attributes do not stop parsing.
										if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>' ||
											*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '/' && *(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == '>')
											break;
										s.__n81a45d805e05f83160c284ff();  // Skip unknown attribute.
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only attribute whose absence throws; missing optional attributes leave
			// their fields null.
			if (!b__DEST)
				throw new XmlScanException( Error.Required_attribute_missing_in_element, "TD-EVENT-TRIGGERPORT-PROTOTYPE-BLUEPRINT-REF", s.__nc56c8504fd170a4b9af90909 );

			// Same start-tag handling as mws: a direct '>' is consumed, otherwise the scanner call
			// decides whether content and a closing tag are read.
			bScanEndTag = true;
			if (*(ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				string _s = s.__n07a82d4871b7af9b64a27f37();
				// The text value is built by joining the results of two scanner calls, in that
				// order.
				_this.m_Value = _s + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			// When bScanEndTag is false, m_Value stays null and only the trailing scanner call
			// runs.
			return _this;
		}

		#endregion

	}
	#endregion

}
