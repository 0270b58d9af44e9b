/*
 * Writes and reads a container element whose only content is a sequence of SHORT-NAME-FRAGMENT
 * children. The writer emits the start tag, each non-null list entry through its own ToXml, and
 * the closing tag. The reader takes no attributes. It pushes a nesting level, collects children
 * for as long as the next tag is SHORT-NAME-FRAGMENT, and stops at the first other content. The
 * list stays null when no child is read, and the writer treats a null list as an empty element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing GLOBAL-TIME-CAN-MASTER/SHORT-NAME-FRAGMENTS
	/// </summary>
	public partial class GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }


		/// <summary> Writes the data of this instance as XML to a stream.</summary>
		/// <param name="sbXml">Destination stream.</param>
		/// <param name="sTag">Tag name to use.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			RuntimeGuard.Instance.RegModule();
			hcm(sbXml, sTag );
			sbXml.Add( '\r', '\n' );
		}

		internal void hcm(XmlStreamWriter sbXml, string sTag )
		{
			// Only the start tag is reserved here. Child output is written by each fragment's own
			// ToXml.
			int nLength = 5 + sTag.Length;
			sbXml.AdjustBufferSize( (UInt32)nLength );
			sbXml.Add( '<' ); sbXml.Add( sTag );
			sbXml.Add( '>', '\r', '\n' );
			if( this.m_SHORT_NAME_FRAGMENT != null )
			{
				foreach( var it in m_SHORT_NAME_FRAGMENT )
				{ 
					// Null entries in the list are skipped silently, so they vanish on a round
					// trip.
					if ( it != null ) it.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				}
			}
			sbXml.AddLtSlashTag(sTag); 
		}

		/// <summary> Reads an instance of ValreRex.ASLL.GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS from an XML string and returns it as a result.</summary>
		/// <remarks>The leading tag will be recognized.</remarks>
		/// <param name="sXml">Source data.</param>
		/// <returns>An instance of ValreRex.ASLL.GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS.</returns>
		public static GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Instance.RegModule();
			using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) return hcn(s, out _);
		}

		unsafe internal static GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS hcn(XmlScanner s, out bool bScanEndTag)
		{
			var X = new GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' is consumed directly. Otherwise BackScanIgnoredContentForEnd decides whether
			// there is content to scan.
			if( s.m_cBufFixIgn[s.m_nCur] == '>' ) s.m_nCur++;
			else bScanEndTag = s.BackScanIgnoredContentForEnd();
			if( bScanEndTag )
			{
				// The level is raised and the expected child name recorded before any child is
				// parsed. It is lowered again after the loop.
				s.m_nLevel++; s.m_ZScanLevelTagStack[s.m_nLevel] = "SHORT-NAME-FRAGMENT";
				while( true )
				{
					s.SaveScanIgnoredContent();
					// Twenty-one characters covers "<SHORT-NAME-FRAGMENT" plus the following
					// character checked by IsNameEnd(20u), so a longer tag name starting with the
					// same text does not match.
					s.AdjustBufferSize(21);
					// "<SHORT-NAME-FRAGMENT" followed by the end of the name
					if (   s.m_cBufFixIgn[s.m_nCur+0] == '<' 
						&& s.m_cBufFixIgn[s.m_nCur+1] == 'S'
						&& *(long*)(s.m_cBufFixIgn + s.m_nCur+1) == 23081287397408851L 
						&& *(long*)(s.m_cBufFixIgn + s.m_nCur+5) == 18296208496590932L 
						&& *(long*)(s.m_cBufFixIgn + s.m_nCur+9) == 19703441647796301L 
						&& *(long*)(s.m_cBufFixIgn + s.m_nCur+13) == 21673878153658450L 
						&& *(uint*)(s.m_cBufFixIgn + s.m_nCur+17) == 5111877u 
						&& s.m_cBufFixIgn[s.m_nCur+19] == 'T'
						&& s.IsNameEnd(20u) ) 
					{
						s.m_nCur += 20;
						// The list is created only on the first child, which keeps it null for an
						// empty container.
						if (X.m_SHORT_NAME_FRAGMENT == null) X.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						X.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out var bScanned) );
						if (bScanned)
						{
							// Twenty-two characters covers "</SHORT-NAME-FRAGMENT" plus the '>'
							// checked after it.
							s.AdjustBufferSize(22);
							// "</SHORT-NAME-FRAGMENT"
							if (   *(uint*)(s.m_cBufFixIgn + s.m_nCur+0) != 3080252u
								|| *(long*)(s.m_cBufFixIgn + s.m_nCur+2) != 23081287397408851L 
								|| *(long*)(s.m_cBufFixIgn + s.m_nCur+6) != 18296208496590932L
								|| *(long*)(s.m_cBufFixIgn + s.m_nCur+10) != 19703441647796301L 
								|| *(long*)(s.m_cBufFixIgn + s.m_nCur+14) != 21673878153658450L 
								|| *(uint*)(s.m_cBufFixIgn + s.m_nCur+18) != 5111877u 
								|| s.m_cBufFixIgn[s.m_nCur+20] != 'T' )
									s.VerifyLeadingTag("SHORT-NAME-FRAGMENT" );
							s.m_nCur += 21;
							// Character 62 is '>'. Anything else, such as whitespace before it,
							// goes to ScanEndTagClose.
							if ( s.m_cBufFixIgn[s.m_nCur+0] == 62) s.m_nCur++; else s.ScanEndTagClose();
						}
					}
					else break;
				}
				// TrimExcess drops spare list capacity once the number of children is known.
				if( X.m_SHORT_NAME_FRAGMENT != null ) X.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_nLevel--;
				s.SaveScanIgnoredContent();
			}
			else s.SaveScanIgnoredContent();
			return X;
		}
	}
}
