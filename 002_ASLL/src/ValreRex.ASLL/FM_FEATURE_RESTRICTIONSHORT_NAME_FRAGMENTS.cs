/*
 * Writes and parses an XML element that wraps a list of SHORT_NAME_FRAGMENT children. Writing
 * emits the start tag, then each non-null child through its own ToXml, then the end tag. Reading
 * walks a TagScanner and matches each child start tag by comparing raw character memory with
 * constants. Each matched child is handed to SHORT_NAME_FRAGMENT.FromXml__SHORT_NAME_FRAGMENT, and
 * reading stops at the first tag that does not match. The list stays null when no child is found.
 */
using TagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS
	{
		#region Properties

		/// <summary>
		/// Stays null until the parser meets a first child; the writer accepts a null list and null
		/// entries.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{	return m_SHORT_NAME_FRAGMENT;	}
			set	{	m_SHORT_NAME_FRAGMENT = value;	}
		}

		#endregion Properties

		#region Serialize
		/// <summary>
		/// FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS to XML
		/// </summary>
		/// <param name="sbXml">Target stream</param>
		/// <param name="sTag">Name of element for FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS. Skip tag if null.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml__FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS( sbXml, sTag );
			sbXml.Add('\r', '\n');
		}

		/// <summary>
		/// FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS to XML
		/// </summary>
		/// <param name="sbXml">Target stream</param>
		/// <param name="sTag">Name of tag. Skip tag if null.</param>
		internal void ToXml__FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS( XmlStreamWriter sbXml, string sTag )
		{
			// Ensure capacity of THIS block
			uint uiCapacity = 5;
			// The five fixed characters cover the start tag's '<', '>', CR and LF, plus one more,
			// alongside the tag name.
			uiCapacity += (uint)sTag.Length;
			//Insert<element> of <array>
			sbXml.EnsureIncrCapacity(uiCapacity);
			sbXml.Add('<'); sbXml.Add(sTag); sbXml.Add('>', '\r', '\n');
			if( m_SHORT_NAME_FRAGMENT != null	)
			{
				foreach( SHORT_NAME_FRAGMENT elmSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
				{
					// Null entries are skipped, so they produce no element at all.
					if( elmSHORT_NAME_FRAGMENT != null )
						elmSHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				}
			}
			sbXml.Add("</"); sbXml.Add(sTag); sbXml.Add('>', '\r', '\n');
		}
		#endregion Serialize

		#region Deserialize

		/// <summary>
		/// Parse FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS object from XML string
		/// </summary>
		/// <param name="sXml">String to parse</param>
		/// <returns>Parsed object</returns>
		public static FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( TagScanner s = new TagScanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
				bool bScanEndTag;
				return FromXml__FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Parse FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS object from TagScanner
		/// </summary>
		/// <param name="s">TagScanner written to point after StartTag</param>
		/// <param name="bScanEndTag">This function already scans its EndTag onto scanner, caller should not reset scanner.</param>
		/// <returns>Parsed object</returns>
		internal static unsafe FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS FromXml__FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS( TagScanner s, out bool bScanEndTag )
		{
			FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS oReturnValue = new FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS();
			// Defaults to true for a start tag that ends directly with '>'; otherwise ScanTagEnd
			// decides, and false means no children are read.
			bScanEndTag = true;
			// StartTag parsing
			if( s.pChars[s.uiStartIndex] == '>' )
				++s.uiStartIndex;
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
            if( bScanEndTag )
            {
              ++s.uiTagStackIndex;
              s.aszTagStack[s.uiTagStackIndex] = "SHORT-NAME-FRAGMENT";
              while( true )
              {
                s.ScanToBeginOfTag();
                // Twenty-one characters must be readable: '<', nineteen compared characters, and
                // the one IsStartTagName checks at offset 20.
                s.Ensure(21);
              //m_SHORT_NAME_FRAGMENT
              if( s.pChars[s.uiStartIndex] == '<' && s.pChars[s.uiStartIndex+1U] == 'S' && (  *((long*)(s.pChars+s.uiStartIndex + 1U))-23081287397408851L
              |*((long*)(s.pChars+s.uiStartIndex + 5U))-18296208496590932L
              |*((long*)(s.pChars+s.uiStartIndex + 9U))-19703441647796301L
              |*((long*)(s.pChars+s.uiStartIndex + 13U))-21673878153658450L
              | (*((uint*)(s.pChars+s.uiStartIndex + 17U))-5111877L)
              | (*(s.pChars+s.uiStartIndex + 19U)-84L)) == 0 && s.IsStartTagName(20U) )
                {
                  // The condition compares characters 1 to 19 using four 8-byte, one 4-byte and
                  // one 2-byte read, and OR-ing the differences is zero only if all match.
                  // IsStartTagName(20) rejects longer names that share the prefix. Skipping 20
                  // leaves the scanner just after the name.
                  s.uiStartIndex += 20U;
                  if( oReturnValue.m_SHORT_NAME_FRAGMENT == null )
                    oReturnValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                  bool bScanEndTag0;
                  oReturnValue.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml__SHORT_NAME_FRAGMENT( s, out bScanEndTag0 ) );
                  // True means the child had a body, so its closing tag is still unread and is
                  // checked here.
                  if( bScanEndTag0 )
                  {
                    s.Ensure(22);
                    // Checks characters 0 to 20 of the closing tag, the first two via one 4-byte
                    // read; Ensure(22) also keeps the following character readable for the '>'
                    // test.
                    if( (*((uint*)(s.pChars+s.uiStartIndex))-3080252L | *((long*)(s.pChars+s.uiStartIndex + 2U))-23081287397408851L
                    |*((long*)(s.pChars+s.uiStartIndex + 6U))-18296208496590932L
                    |*((long*)(s.pChars+s.uiStartIndex + 10U))-19703441647796301L
                    |*((long*)(s.pChars+s.uiStartIndex + 14U))-21673878153658450L
                    | (*((uint*)(s.pChars+s.uiStartIndex + 18U))-5111877L)
                    | (*(s.pChars+s.uiStartIndex + 20U)-84L)) != 0 )
                      s.TagClash("SHORT-NAME-FRAGMENT");
                    s.uiStartIndex += 21U;
                    // When '>' does not follow directly, FindTagCloseBracket moves on to the
                    // closing bracket.
                    if( s.pChars[s.uiStartIndex] == '>' )
                      ++s.uiStartIndex;
                    else
                    {
                      s.FindTagCloseBracket();
                    }
                  }
                }
                else
                  break;
              }
              // Shrinks the list's capacity to its final count once parsing is done.
              if( oReturnValue.m_SHORT_NAME_FRAGMENT != null )
                oReturnValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
              --s.uiTagStackIndex;
              s.ScanToBeginOfTag();
            }
            else
            {
              // Start tag had no body; advance to the next tag so the caller resumes at a tag
              // boundary.
              s.ScanToBeginOfTag();
            }
			// Returned even when no child was read, in which case the list is still null.
			return oReturnValue;
		} // FromXml__FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS()
		#endregion Deserialize
	}
} // namespace
