using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NODESHORT_NAME_FRAGMENTS;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	///<summary>
	/// represents the data model UDP-NM-NODESHORT-NAME-FRAGMENTS of the AUTOSAR
	/// standard
	///</summary>
	public partial class UDP_NM_NODESHORT_NAME_FRAGMENTS
	{
		// -------------------------------------------------------------------------------------------
		// UDP_NM_NODESHORT_NAME_FRAGMENTS
		// -------------------------------------------------------------------------------------------

		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			Object_Scan.InitTechnology();
			
			WriteXml( sbXml, sTag );
			sbXml.Write( '\r', '\n' );
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag )
		{
			int n;

			// pre-allocate memory for the start tag
			n = 		/* '<' + sTag + '>' + NEW LINE */ 5 + sTag.Length;
			
			sbXml.EnsureAvailableSpaceBeforeWrite( (uint)n );

			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
						
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					if (o != null)
						o.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				}
			}

			sbXml.WriteEndTag( sTag );
		}

		///<summary>
		/// create an instance of UDP_NM_NODESHORT_NAME_FRAGMENTS
		/// by parsing a XML text
		///</summary>
		///<param name="sXml">
		/// xml as string used to create an instance
		/// <param>
		///<exception cref="Exception">
		/// exceptions are thrown in three cases
		/// 1. invalid inner text between XML end and start tags
		/// 2. invalid format of XML string
		/// 3. unknown data model found in the XML string
		///</exception>
		///
		public static UDP_NM_NODESHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			Object_Scan.InitTechnology();
			using (XmlStreamScanner Scan = new XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ))
			{
				bool bScanEndTag;
				return UDP_NM_NODESHORT_NAME_FRAGMENTS_Scan( Scan, out bScanEndTag );
			}
		}

		internal static unsafe UDP_NM_NODESHORT_NAME_FRAGMENTS UDP_NM_NODESHORT_NAME_FRAGMENTS_Scan( XmlStreamScanner Scan, out bool bScanEndTag )
		{
			UDP_NM_NODESHORT_NAME_FRAGMENTS o = new UDP_NM_NODESHORT_NAME_FRAGMENTS();

			#region the tag has no attributes

			// ignore '>'
			bScanEndTag = true;
			if (Scan.m_pText[ Scan.m_i ] == '>') Scan.m_i++;
		
			else
			{
				bScanEndTag = Scan.m_bNextScanForwardNoAttributes();
			}
			#endregion the tag has no attributes



			#region container elements scan
			if (bScanEndTag)
			{
				Scan.Level++;
				Scan.m_sName[ Scan.Level ] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					Scan.IgnoreWhiteSpaces();
					Scan.IndexMove( 21 );

					if (Scan.m_pText[ Scan.m_i ] != '<' ||
						Scan.m_pText[ Scan.m_i + 1 ] != 'S' ||
						!MatchText( Scan, Scan.m_i + 1, "SHORT-NAME-FRAGMENT" ) ||
						!Scan.m_bIndex( 20 )
						)
					{
						break;
					}
					Scan.m_i += 20;

					if (o.m_SHORT_NAME_FRAGMENT == null)
						o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

					bool bSHORT_NAME_FRAGMENT_Scanned;
					o.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( Scan, out bSHORT_NAME_FRAGMENT_Scanned ) );
					if (bSHORT_NAME_FRAGMENT_Scanned)
					{
						Scan.IndexMove( 22 );

						if (!MatchText( Scan, Scan.m_i, "</" ) ||
							!MatchText( Scan, Scan.m_i + 2, "SHORT-NAME-FRAGMENT" )
							)
						{
							Scan.ThrowMissingEndTag( "SHORT-NAME-FRAGMENT" );
						}
						Scan.m_i += 21;
						if (Scan.m_pText[ Scan.m_i ] == '>')
							Scan.m_i++;
						else
						{
							Scan.ScanEndTag();
						}
					}
				}

				if (o.m_SHORT_NAME_FRAGMENT != null)
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();

				Scan.Level--;
				Scan.IgnoreWhiteSpaces();
			}
			else
			{
				Scan.IgnoreWhiteSpaces();
			}
			#endregion container elements scan

			return o;
		}

		private static unsafe bool MatchText( XmlStreamScanner Scan, uint nPos, string sText )
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (Scan.m_pText[ nPos + i ] != sText[ i ])
					return false;
			}
			return true;
		}

	} // end of class UDP_NM_NODESHORT_NAME_FRAGMENTS
} // end of namespace ValreRex.ASLL
