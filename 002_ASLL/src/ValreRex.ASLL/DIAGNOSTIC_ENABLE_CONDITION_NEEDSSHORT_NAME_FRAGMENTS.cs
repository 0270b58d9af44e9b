/*
 * Two list-holding classes write their children out as XML text and parse them back from a
 * character scanner. Writing runs from ToXml into WriteXmlContent, which emits an opening tag,
 * then each non-null child through the child's own ToXml, then a closing call given the tag.
 * Reading runs from FromXml into ReadFromStream, which walks the scanner's 16-bit buffer by raw
 * pointer and matches each child's opening tag before handing the scanner to that child's
 * ReadFromStream. Parent and child readers share the scanner's position, depth counter and
 * per-depth name slots, so reads must run in order on one scanner.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region Class DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS


	public partial class DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until ReadFromStream adds a first child, so a parsed element with no children
		/// leaves it null rather than empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT ;
			}

			set
			{
				m_SHORT_NAME_FRAGMENT = value ;
			}
		}

		/// <summary>
		/// Appends a CR LF pair after whatever WriteXmlContent produced; the static call before it
		/// takes no arguments.
		/// </summary>
		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent (XmlStreamWriter sbXml, string sTag)
		{
			// The hint is passed before the tag writes; for sTag "SHORT-NAME-FRAGMENTS", which has
			// 20 characters, it is 25.
			int nSizeHint = ( 5 + sTag.Length ); 
			sbXml.__n25847212264bcb4a2fbc2383((uint) nSizeHint);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Null lists and null entries are skipped, so a null list and an empty one give the
			// same output: the opening tag line and then the closing call.
			if ( m_SHORT_NAME_FRAGMENT != null ) 
				foreach ( SHORT_NAME_FRAGMENT _item in m_SHORT_NAME_FRAGMENT )
				{
					if ( _item != null )
						_item.ToXml ( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ) ;
				}
			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		/// <summary>
		/// Opens a scanner over sXml with the element name and false, parses through ReadFromStream
		/// and drops its end-tag flag; the using block disposes the scanner even if parsing throws.
		/// </summary>
		public static DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner __ss = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool __s;
				return ReadFromStream ( __ss, out __s );
			}
		}

		/// <summary>
		/// Returns a new instance whether or not any children matched; bScanEndTag tells the caller
		/// whether a body was read whose closing tag it must still consume, as the loop below does
		/// for each child.
		/// </summary>
		unsafe internal static DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS ReadFromStream (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS __result = new DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS() ;
			bScanEndTag = true;
			// Buffer units are 16 bits wide, so position times 2 is the byte offset from the
			// buffer pointer. A unit equal to the constant is stepped over and a body follows;
			// otherwise the scanner call decides the flag.
			if( (*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) == (ushort)62u )  { s.__nfbf985a0b409cfd823ca7453++; } else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038() ; }
			if ( bScanEndTag )
			{
					// Pushes a level on the scanner's byte-sized depth counter and records the
					// expected child name in that level's slot; the pop after the loop undoes it.
					s.__n422bc3492ff34cb974613531 = (byte)(s.__n422bc3492ff34cb974613531 +  1)  ;
					s.__n47583fe7b7ca5a7c666238e6 [ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENT" ;
					while ( true  )
					{
						s.__n5e747b5623309ecb8547ce49 (  ) ;
						s.__n25847212264bcb4a2fbc2383 ( 21 ) ;
						// Units 0 and 1 are first tested alone, then packed reads cover units 1
						// through 19. Each read minus its constant is OR'd with the others, so the
						// result is zero only when all of them match. That is 20 units, one fewer
						// than the 21 passed just above. The scanner check given 20 must also
						// pass, and any failure ends the loop.
						if( ((*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) != (ushort)60u) || (((*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 1) * (ulong)(2) ))) != (ushort)83u) || (((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 1) * (ulong)(2) ))) - 23081287397408851L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 5) * (ulong)(2) ))) - 18296208496590932L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 9) * (ulong)(2) ))) - 19703441647796301L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 13) * (ulong)(2) ))) - 21673878153658450L) | ((((long)*(uint*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 17) * (ulong)(2) ))) - 5111877)) | ((((long)*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 19) * (ulong)(2) ))) - 84))) != 0) || !s.__nc8d19c0233e2ff22d8e08c18(20))
							break;
						// Moves past the 20 matched units so that the child reader starts right
						// after them.
						s.__nfbf985a0b409cfd823ca7453 = (uint)(s.__nfbf985a0b409cfd823ca7453 + 20)  ;
						if(__result.m_SHORT_NAME_FRAGMENT == null)
							__result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> () ;
						bool bScanEndTag1 ;
						// The child parser advances the shared scanner and reports in bScanEndTag1
						// whether its closing tag still has to be consumed here.
						__result.m_SHORT_NAME_FRAGMENT.Add ( ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadFromStream(s, out bScanEndTag1));
						if ( bScanEndTag1 )
						{
							s.__n25847212264bcb4a2fbc2383(22);
							// This test reads units 0 through 20, 21 in all, against a hint of 22.
							// On a mismatch the scanner receives the expected child name, and once
							// that call returns the position moves 21 units, just as it does on a
							// match.
							if(((((long)*(uint*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) - 3080252u) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 2) * (ulong)(2) ))) - 23081287397408851L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 6) * (ulong)(2) ))) - 18296208496590932L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 10) * (ulong)(2) ))) - 19703441647796301L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 14) * (ulong)(2) ))) - 21673878153658450L) | ((((long)*(uint*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 18) * (ulong)(2) ))) - 5111877)) | ((((long)*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 20) * (ulong)(2) ))) - 84))) != 0)
								s.__ne0e72642323c3b9944a1ee93 ("SHORT-NAME-FRAGMENT");
							s.__nfbf985a0b409cfd823ca7453 = (uint)(s.__nfbf985a0b409cfd823ca7453 + 21) ;
							// A matching single unit is stepped over; anything else goes to the
							// scanner call.
							if( (*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) == (ushort)62u )  { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35() ; }
						}
					}
					if ( __result.m_SHORT_NAME_FRAGMENT != null )
					{
						// Shrinks capacity to the final count, since the list is not added to
						// after the loop ends.
						__result.m_SHORT_NAME_FRAGMENT.TrimExcess(); 
					}
					// Pops the level pushed before the loop, restoring the depth the caller had.
					s.__n422bc3492ff34cb974613531 = (byte)(s.__n422bc3492ff34cb974613531 -  1)  ;
					s.__n5e747b5623309ecb8547ce49 (  ) ;
			} else s.__n5e747b5623309ecb8547ce49 (  ) ;
			// Both branches end with the same argument-free scanner call before returning.
			return __result ;
		}


	}	//end class DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS

	#endregion

	#region Class DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES


	public partial class DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES
	{
		/// <summary>
		/// Follows the same lazy rule as the fragment list: it is null when the parsed element had
		/// no matching children.
		/// </summary>
		protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE ;

		public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
		{
			get
			{
				return m_AUDIENCE ;
			}

			set
			{
				m_AUDIENCE = value ;
			}
		}

		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent (XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "AUDIENCES", which has 9 characters, the hint is 14.
			int nSizeHint = ( 5 + sTag.Length ); 
			sbXml.__n25847212264bcb4a2fbc2383((uint) nSizeHint);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if ( m_AUDIENCE != null ) 
				foreach ( DIAGNOSTIC_AUDIENCE_ENUM _item in m_AUDIENCE )
				{
					if ( _item != null )
						_item.ToXml ( sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM" ) ;
				}
			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		public static DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is opened with "AUDIENCES" as the element name.
			using (global::Native.XmlStreamScanner __ss = new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
			{
				bool __s;
				return ReadFromStream ( __ss, out __s );
			}
		}

		unsafe internal static DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES ReadFromStream (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES __result = new DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES() ;
			bScanEndTag = true;
			if( (*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) == (ushort)62u )  { s.__nfbf985a0b409cfd823ca7453++; } else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038() ; }
			if ( bScanEndTag )
			{
					s.__n422bc3492ff34cb974613531 = (byte)(s.__n422bc3492ff34cb974613531 +  1)  ;
					// The name slot for the new level holds "AUDIENCE" while the children are
					// read.
					s.__n47583fe7b7ca5a7c666238e6 [ s.__n422bc3492ff34cb974613531 ] = "AUDIENCE" ;
					while ( true  )
					{
						s.__n5e747b5623309ecb8547ce49 (  ) ;
						s.__n25847212264bcb4a2fbc2383 ( 10 ) ;
						// Has the same shape as the fragment test but is shorter: units 0 and 1
						// are tested alone, then two packed reads cover units 1 through 8. That is
						// 9 units against a hint of 10, and the scanner check is given 9.
						if( ((*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) != (ushort)60u) || (((*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 1) * (ulong)(2) ))) != (ushort)65u) || (((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 1) * (ulong)(2) ))) - 20547965363224641L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 5) * (ulong)(2) ))) - 19422061160955973L)) != 0) || !s.__nc8d19c0233e2ff22d8e08c18(9))
							break;
						// Moves past the 9 matched units before the child reader runs.
						s.__nfbf985a0b409cfd823ca7453 = (uint)(s.__nfbf985a0b409cfd823ca7453 + 9)  ;
						if(__result.m_AUDIENCE == null)
							__result.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM> () ;
						bool bScanEndTag1 ;
						__result.m_AUDIENCE.Add ( ValreRex.ASLL.DIAGNOSTIC_AUDIENCE_ENUM.ReadFromStream(s, out bScanEndTag1));
						if ( bScanEndTag1 )
						{
							s.__n25847212264bcb4a2fbc2383(11);
							// The closing test reads units 0 through 9, 10 units against the hint
							// of 11, and the position then moves 10.
							if(((((long)*(uint*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) - 3080252u) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 2) * (ulong)(2) ))) - 20547965363224641L) | ((*(long*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453 + 6) * (ulong)(2) ))) - 19422061160955973L)) != 0)
								s.__ne0e72642323c3b9944a1ee93 ("AUDIENCE");
							s.__nfbf985a0b409cfd823ca7453 = (uint)(s.__nfbf985a0b409cfd823ca7453 + 10) ;
							if( (*(ushort*)( (long)s.__nc02178d24f5ed778c06f45b1 + (long)( (ulong)(s.__nfbf985a0b409cfd823ca7453) * (ulong)(2) ))) == (ushort)62u )  { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35() ; }
						}
					}
					if ( __result.m_AUDIENCE != null )
					{
						__result.m_AUDIENCE.TrimExcess(); 
					}
					// Pops the level pushed before the loop, so the depth counter returns to its
					// value on entry.
					s.__n422bc3492ff34cb974613531 = (byte)(s.__n422bc3492ff34cb974613531 -  1)  ;
					s.__n5e747b5623309ecb8547ce49 (  ) ;
			} else s.__n5e747b5623309ecb8547ce49 (  ) ;
			return __result ;
		}


	}	//end class DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES

	#endregion

}
