/*
 * Writes and reads three XML element types: a group holding SHORT-NAME-FRAGMENT children, a
 * UNIT-REF element with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and text content, and a group holding UNIT-REF children. Writing goes through public
 * ToXml, which calls d.h.oop.__n27e57941036901c1dd22e0d4 and an internal writer, then appends
 * CRLF. Each group writer hands every non-null child to that child's ToXml. Reading goes through
 * public FromXml, which opens a Native.XmlStreamScanner over the string and passes it to an
 * internal static parser. The group parsers call the child parser directly on that same scanner,
 * so all of them move one shared cursor forward.
 */
using ValreRex.Xml.Dialects.File_UNIT_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public  partial class UNIT_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null after parsing when no child element matched, and ToXml treats null like an
		/// empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;  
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
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			nky( sbXml, sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r','\n' );
		}
		/// <summary>
		/// Writes '&lt;', the tag, '&gt;' and CRLF, then each non-null fragment with the fixed tag
		/// and type "SHORT-NAME-FRAGMENT", then passes sTag to __n6d83278b37037cb5896dce68; a null
		/// list still produces the opening and closing calls.
		/// </summary>
		internal void nky( XmlStreamWriter sbXml, string sTag )
		{
			// The size passed on is 5 plus the tag length, so "SHORT-NAME-FRAGMENTS" (20
			// characters) gives 25.
			int iSum = 5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383 ( (uint)iSum );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>','\r','\n' );
			if ( m_SHORT_NAME_FRAGMENT != null )
			{foreach ( SHORT_NAME_FRAGMENT el in m_SHORT_NAME_FRAGMENT )
					{
						if ( el != null )
						{
							el.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
						}
   			 		}
				}
			sbXml.__n6d83278b37037cb5896dce68 ( sTag );
		}
		
		/// <summary>
		/// The root name SHORT-NAME-FRAGMENTS and false go to the scanner; the bScanEndTag output
		/// of nkz is discarded and only the built object is returned.
		/// </summary>
		public static UNIT_GROUPSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner ( sXml, "SHORT-NAME-FRAGMENTS", false ) )
		{
			bool bScanEndTag;
			return nkz( scanner, out bScanEndTag );
		}
		}
		internal static unsafe UNIT_GROUPSHORT_NAME_FRAGMENTS nkz ( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			// Turns a character offset from the cursor __nfbf985a0b409cfd823ca7453 into a byte
			// address at two bytes per unit, so with the cursor at 10, At(3) is the base plus 26
			// bytes; every comparison below reads UTF-16 units this way.
			byte* At( uint offset )
			{
				return (byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + offset ) * 2ul;
			}

			UNIT_GROUPSHORT_NAME_FRAGMENTS tmp = new UNIT_GROUPSHORT_NAME_FRAGMENTS ();
			bScanEndTag = true;
			// A '>' here means the start tag is already closed, so the cursor steps past it;
			// otherwise __nb20b79d72fb45f4d02c9b038 sets bScanEndTag, and false skips child
			// parsing, leaving the list null.
			if ( *(ushort*)At( 0 ) == '>' )
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 ();
			}
			if ( bScanEndTag )
			{
				// Stores the child name at the incremented index of __n47583fe7b7ca5a7c666238e6;
				// the decrement after the loop keeps this counter balanced for the caller.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				do
				{
					s.__n5e747b5623309ecb8547ce49 ();
					s.__n25847212264bcb4a2fbc2383 ( (uint)21 );

					// Any mismatch against '<', the constants or __nc8d19c0233e2ff22d8e08c18(20)
					// ends the loop, so the first element that does not match stops the list
					// without raising an error here.
					if ( *(ushort*)At( 0 ) != '<' || *(ushort*)At( 1 ) != 'S'
						|| *(long*)At( 1 ) != 23081287397408851L
						|| *(long*)At( 5 ) != 18296208496590932L
						|| *(long*)At( 9 ) != 19703441647796301L
						|| *(long*)At( 13 ) != 21673878153658450L
						|| *(uint*)At( 17 ) != 5111877u
						|| *(ushort*)At( 19 ) != 'T'
						|| !s.__nc8d19c0233e2ff22d8e08c18 ( 20 ) )
					{
						break;
					}
					// 20 is '<' plus the 19 characters of SHORT-NAME-FRAGMENT, which leaves the
					// cursor just after the name when aef takes over.
					s.__nfbf985a0b409cfd823ca7453 += 20;

					// The list is created only on the first match, so an element with no children
					// yields null.
					if ( tmp.m_SHORT_NAME_FRAGMENT == null )
					{
						tmp.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> ();
					}
					bool bOutValue;
					tmp.m_SHORT_NAME_FRAGMENT.Add ( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef( s, out bOutValue ) );

					// When aef reports true, 22 units at the cursor are checked and a mismatch
					// calls __ne0e72642323c3b9944a1ee93 with the name; the cursor then skips 21
					// units, which is 2 more than the 19-character name.
					if ( bOutValue )
					{
						s.__n25847212264bcb4a2fbc2383 ( (uint)22 );
						if ( *(uint*)At( 0 ) != 3080252u
							|| *(long*)At( 2 ) != 23081287397408851L
							|| *(long*)At( 6 ) != 18296208496590932L
							|| *(long*)At( 10 ) != 19703441647796301L
							|| *(long*)At( 14 ) != 21673878153658450L
							|| *(uint*)At( 18 ) != 5111877u
							|| *(ushort*)At( 20 ) != 'T' )
						{
							s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21;
						// A '>' after the closing name is stepped over directly; anything else
						// goes to __nf4a8642634f5dd9ed1159f35.
						if ( *(ushort*)At( 0 ) == '>' )
						{
							++s.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35 ();
						}
					}
				}
				while ( true );

				if ( tmp.m_SHORT_NAME_FRAGMENT != null )
				{
					// TrimExcess drops unused capacity once the final count is known.
					tmp.m_SHORT_NAME_FRAGMENT.TrimExcess ();
				}
				// Undoes the increment made before the loop, then calls
				// __n5e747b5623309ecb8547ce49, so both branches end with that call.
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49 ();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49 ();
			}
			return tmp;
		}
	}

	/// <summary>
	/// m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are not declared in this class, so they come
	/// from ARRefBase.
	/// </summary>
	public  class UNIT_GROUPUNIT_REFSUNIT_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing; until it is set, it holds the enum's zero value.
		/// </summary>
		protected ValreRex.ASLL.UNIT__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public  ValreRex.ASLL.UNIT__SUBTYPES_ENUM DEST 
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
		public  string Value 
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
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			__n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r','\n' );
		}
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Fixed parts plus 8 per character of each non-null attribute: with sTag "UNIT-REF" (8
			// characters) and every optional attribute null this is 110, and an S of "ab" raises
			// it to 126; m_Value is not counted.
			int iSum = 5+sTag.Length+8+4+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_BASE==null?0:m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null?0:m_INDEX.Length*8)+27+12;
			sbXml.__n25847212264bcb4a2fbc2383 ( (uint)iSum );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			// xsi:type is written only when the caller's expected type differs;
			// UNIT_GROUPUNIT_REFS passes exactly this name, so its children never carry it.
			if ( "UNIT-GROUPUNIT-REFSUNIT-REF"!= sType )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"UNIT-GROUPUNIT-REFSUNIT-REF\"" );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080 ( " DEST=\"" );
			// DEST is always written, but its text appears only when the integer value is below 1,
			// using that value as an index into c.e.ge; other values leave DEST="".
			if ( (int)m_DEST < 1 )
			{
				sbXml.__nb34cdb7d35bdf9c33b336216 ( c.e.ge[(int)m_DEST] );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			// Each optional attribute is written only when non-null, with its value passed through
			// __n3a49d911419a67196df561c9, in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if ( m_S != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 ( " S=\"" );
				sbXml.__n3a49d911419a67196df561c9 ( m_S );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if ( m_T != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 ( " T=\"" );
				sbXml.__n3a49d911419a67196df561c9 ( m_T );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if ( m_BASE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 ( " BASE=\"" );
				sbXml.__n3a49d911419a67196df561c9 ( m_BASE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 ( " BLUEPRINT-VALUE=\"" );
				sbXml.__n3a49d911419a67196df561c9 ( m_BLUEPRINT_VALUE );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			if ( m_INDEX != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 ( " INDEX=\"" );
				sbXml.__n3a49d911419a67196df561c9 ( m_INDEX );
				sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );
			// Text content after '>' appears only when m_Value is non-null; otherwise the element
			// is written empty.
			if ( m_Value != null )
			{sbXml.__n3a49d911419a67196df561c9 ( m_Value );
		}
			sbXml.__n6d83278b37037cb5896dce68 ( sTag );
		}
		
		/// <summary>
		/// new hides the base FromXml; the scanner is opened with the root name "UNIT-REF".
		/// </summary>
		public new static UNIT_GROUPUNIT_REFSUNIT_REF FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner ( sXml, "UNIT-REF", false ) )
		{
			bool bScanEndTag;
			return nla( scanner, out bScanEndTag );
		}
		}
		internal static unsafe UNIT_GROUPUNIT_REFSUNIT_REF nla ( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			byte* At( uint offset )
			{
				return (byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + offset ) * 2ul;
			}

			UNIT_GROUPUNIT_REFSUNIT_REF tmp = new UNIT_GROUPUNIT_REFSUNIT_REF ();
			// One flag per attribute, used to detect duplicates and, for DEST, absence.
			bool DESTIsSet = false;
			bool SIsSet = false;
			bool TIsSet = false;
			bool BASEIsSet = false;
			bool BLUEPRINT_VALUEIsSet = false;
			bool INDEXIsSet = false;
			do
			{
				s.__n5e747b5623309ecb8547ce49 ();
				s.__n25847212264bcb4a2fbc2383 ( (uint)16 );
				// Before each test, __n24ab43d3dfc57203cd8291af is set to the name being tried; it
				// is reset to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";

				if ( *(ushort*)At( 1 ) == 'E' && *(long*)At( 0 ) == 23644254530502724L && *(ushort*)At( 4 ) == '=' )
				{
					// Skips 5 units, the 4-letter name plus '='; in the same way S and T skip 2,
					// INDEX 6 and BLUEPRINT-VALUE 16.
					s.__nfbf985a0b409cfd823ca7453 += 5;

					if ( DESTIsSet )
					{
						// A repeated attribute throws DuplicateAttribute with its name and
						// __nc56c8504fd170a4b9af90909.
						throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909 );
					}
					// The value is mapped through __n94e3eb4631c0de35e1c1c7c6 using the same
					// c.e.ge table the writer indexes, then cast to the enum.
					tmp.m_DEST = (ValreRex.ASLL.UNIT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6 ( c.e.ge );
					DESTIsSet = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";

					if ( *(uint*)At( 0 ) == 3997779u )
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;

						if ( SIsSet )
						{
							throw new XmlScanException( Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909 );
						}
						tmp.m_S = s.__n895a7a184db74916e849a5ff ();
						SIsSet = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";

						if ( *(uint*)At( 0 ) == 3997780u )
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;

							if ( TIsSet )
							{
								throw new XmlScanException( Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909 );
							}
							tmp.m_T = s.__n895a7a184db74916e849a5ff ();
							TIsSet = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";

							if ( *(ushort*)At( 1 ) == 'A' && *(long*)At( 0 ) == 19422129879580738L && *(ushort*)At( 4 ) == '=' )
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;

								if ( BASEIsSet )
								{
									throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909 );
								}
								tmp.m_BASE = s.__n895a7a184db74916e849a5ff ();
								BASEIsSet = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";

								if ( *(ushort*)At( 1 ) == 'L'
									&& *(long*)At( 0 ) == 19422138470236226L
									&& *(long*)At( 4 ) == 21955361721417808L
									&& *(long*)At( 8 ) == 18296242856329300L
									&& *(long*)At( 12 ) == 17170269937664076L )
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;

									if ( BLUEPRINT_VALUEIsSet )
									{
										throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 );
									}
									tmp.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff ();
									BLUEPRINT_VALUEIsSet = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";

									if ( *(ushort*)At( 1 ) == 'N' && *(long*)At( 0 ) == 19422065455923273L && *(uint*)At( 4 ) == 3997784u )
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;

										if ( INDEXIsSet )
										{
											throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909 );
										}
										tmp.m_INDEX = s.__n895a7a184db74916e849a5ff ();
										INDEXIsSet = true;
									}
									else
									{
										// When no known name matched, '>' or "/>" ends the
										// attribute loop; otherwise __n81a45d805e05f83160c284ff is
										// called and the loop tries again.
										if ( *(ushort*)At( 0 ) == '>' || ( *(ushort*)At( 0 ) == '/' && *(ushort*)At( 1 ) == '>' ) )
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff ();
									}
								}
							}
						}
					}
				}
			}
			while ( true );

			s.__n24ab43d3dfc57203cd8291af=(null);
			// This check runs only after every attribute is scanned, so a duplicate found earlier
			// is reported first.
			if ( !DESTIsSet )
			{
				throw new XmlScanException( Error.MissingAttribute, "UNIT-GROUPUNIT-REFSUNIT-REF", s.__nc56c8504fd170a4b9af90909 );
			}
			bScanEndTag = true;
			// '>' means content follows directly; otherwise __nfe493f531edc16447b242354 decides,
			// and false leaves m_Value null.
			if ( *(ushort*)At( 0 ) == '>' )
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354 ();
			}
			if ( bScanEndTag )
			{
				string buf_ = s.__n07a82d4871b7af9b64a27f37();
				// Value joins the results of the two scanner calls in this order.
				tmp.m_Value = buf_ + s.__n2b556f842dd784d15915e97c ();
				s.__n5e747b5623309ecb8547ce49 ();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49 ();
			}
			return tmp;
		}
	}

	public  partial class UNIT_GROUPUNIT_REFS
	{
		/// <summary>
		/// Stays null after parsing when no UNIT-REF child matched; nlb writes nothing between the
		/// tags in that case.
		/// </summary>
		protected List<UNIT_GROUPUNIT_REFSUNIT_REF> m_UNIT_REF;  
		public List<UNIT_GROUPUNIT_REFSUNIT_REF> UNIT_REF 
		{ 
			get
			{ 
				return m_UNIT_REF;
			} 
			set 
			{
				m_UNIT_REF = value;
			}
		}
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			nlb( sbXml, sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '\r','\n' );
		}
		/// <summary>
		/// Same pattern as nky, with each non-null child written under tag "UNIT-REF" and type
		/// "UNIT-GROUPUNIT-REFSUNIT-REF".
		/// </summary>
		internal void nlb( XmlStreamWriter sbXml, string sTag )
		{
			// For sTag "UNIT-REFS" (9 characters) this gives 14.
			int iSum = 5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383 ( (uint)iSum );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
			sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>','\r','\n' );
			if ( m_UNIT_REF != null )
			{foreach ( UNIT_GROUPUNIT_REFSUNIT_REF el in m_UNIT_REF )
					{
						if ( el != null )
						{
							el.ToXml( sbXml, "UNIT-REF", "UNIT-GROUPUNIT-REFSUNIT-REF" );
						}
   			 		}
				}
			sbXml.__n6d83278b37037cb5896dce68 ( sTag );
		}
		
		public static UNIT_GROUPUNIT_REFS FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner ( sXml, "UNIT-REFS", false ) )
		{
			bool bScanEndTag;
			return nlc( scanner, out bScanEndTag );
		}
		}
		/// <summary>
		/// Mirrors nkz for UNIT-REF children: it pushes the name, collects children until one fails
		/// to match, then pops the name.
		/// </summary>
		internal static unsafe UNIT_GROUPUNIT_REFS nlc ( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			byte* At( uint offset )
			{
				return (byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + offset ) * 2ul;
			}

			UNIT_GROUPUNIT_REFS tmp = new UNIT_GROUPUNIT_REFS ();
			bScanEndTag = true;
			if ( *(ushort*)At( 0 ) == '>' )
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 ();
			}
			if ( bScanEndTag )
			{
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT-REF";
				do
				{
					s.__n5e747b5623309ecb8547ce49 ();
					s.__n25847212264bcb4a2fbc2383 ( (uint)10 );

					// The first mismatch, or __nc8d19c0233e2ff22d8e08c18(9) returning false, ends
					// the list without an error.
					if ( *(ushort*)At( 0 ) != '<' || *(ushort*)At( 1 ) != 'U'
						|| *(long*)At( 1 ) != 23644211581419605L
						|| *(long*)At( 5 ) != 19703544727863341L
						|| !s.__nc8d19c0233e2ff22d8e08c18 ( 9 ) )
					{
						break;
					}
					// 9 is '<' plus the 8 characters of UNIT-REF.
					s.__nfbf985a0b409cfd823ca7453 += 9;

					if ( tmp.m_UNIT_REF == null )
					{
						tmp.m_UNIT_REF = new List<UNIT_GROUPUNIT_REFSUNIT_REF> ();
					}
					bool bOutValue;
					// nla parses the attributes and content on the shared scanner, and its
					// bOutValue decides whether a closing tag is checked.
					tmp.m_UNIT_REF.Add ( UNIT_GROUPUNIT_REFSUNIT_REF.nla( s, out bOutValue ) );

					if ( bOutValue )
					{
						// The closing check covers 11 units, and the cursor then skips 10, which
						// is 2 more than the 8-character name.
						s.__n25847212264bcb4a2fbc2383 ( (uint)11 );
						if ( *(uint*)At( 0 ) != 3080252u
							|| *(long*)At( 2 ) != 23644211581419605L
							|| *(long*)At( 6 ) != 19703544727863341L )
						{
							s.__ne0e72642323c3b9944a1ee93( "UNIT-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if ( *(ushort*)At( 0 ) == '>' )
						{
							++s.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35 ();
						}
					}
				}
				while ( true );

				// The list is trimmed only when at least one child was added; otherwise it stays
				// null.
				if ( tmp.m_UNIT_REF != null )
				{
					tmp.m_UNIT_REF.TrimExcess ();
				}
				// Undoes the increment from before the loop, so the caller sees the same counter
				// value it had.
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49 ();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49 ();
			}
			return tmp;
		}
	}
}
