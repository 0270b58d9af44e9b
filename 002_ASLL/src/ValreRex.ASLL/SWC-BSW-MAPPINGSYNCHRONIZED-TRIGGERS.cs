/*
 * Writes and reads a wrapper element that holds a list of SWC-BSW-SYNCHRONIZED-TRIGGER children.
 * ToXml writes the open tag, then each non-null child through the child's own ToXml, then the
 * close tag. FromXml reads from a string, or from a scanner placed just after the wrapper's name,
 * and collects children until the next element is not one of them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS;
using System;
using System.Linq;
using System.Linq.Expressions;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS 
    {
		
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; both ToXml and FromXml allow
		/// for null.
		/// </summary>
		protected System.Collections.Generic.List< SWC_BSW_SYNCHRONIZED_TRIGGER > m_SWC_BSW_SYNCHRONIZED_TRIGGER;


		public System.Collections.Generic.List< SWC_BSW_SYNCHRONIZED_TRIGGER > SWC_BSW_SYNCHRONIZED_TRIGGER
		{
			get{ return m_SWC_BSW_SYNCHRONIZED_TRIGGER; } 
			set{ m_SWC_BSW_SYNCHRONIZED_TRIGGER=value; } 
		}

        #region ToXml

		
		public void ToXml( XmlStreamWriter sbXml , string sTag)
		{
			ToXml( sbXml, sTag, true );
			// Only this public overload adds a line break after the close tag.
			sbXml.UnsafeWrite( '\r', '\n' );
		}
        #endregion

        #region ToXml
		internal void ToXml( XmlStreamWriter sbXml , string sTag, bool bExpectNotNull )
		{
            {
                // Reserves room before the unchecked writes for '<', the tag, '>' and CR LF.
                uint nLength = (uint)(5 + sTag.Length);
                sbXml.EnsureFreeCapacity(nLength);
                sbXml.UnsafeWrite('<');
                sbXml.UnsafeWrite(sTag);
                sbXml.UnsafeWrite('>', '\r', '\n');
            }
			// A null list still yields an empty open/close pair, and null entries below are
			// skipped, so they are lost on a round trip.
			if ( m_SWC_BSW_SYNCHRONIZED_TRIGGER != null  )
			{
				foreach ( SWC_BSW_SYNCHRONIZED_TRIGGER v in m_SWC_BSW_SYNCHRONIZED_TRIGGER )
				{
					if ( v != null )
					{
						v.ToXml( sbXml, "SWC-BSW-SYNCHRONIZED-TRIGGER", "SWC-BSW-SYNCHRONIZED-TRIGGER" ) ;
					}
				}
				
			}
			// The 3 covers "</" and ">", so a 20-character tag reserves 23.
			sbXml.EnsureFreeCapacity( (uint)(3 + sTag.Length) );
			sbXml.UnsafeWrite( "</"); sbXml.UnsafeWrite( sTag ); sbXml.UnsafeWrite(">" );
		} // internal void ToXml( XmlStreamWriter sbXml , string sTag, bool bExpectNotNull )
#endregion // ToXml

		#region FromXml
		/// <summary>
		/// create SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS from xml
		/// </summary>
		public static SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS FromXml( string sXml)
		{
			

			// The end-tag flag is discarded because the string holds only this element.
			using (XmlScanner s=new XmlScanner (sXml,"SYNCHRONIZED-TRIGGERS",false) )
			{
                return FromXml(s, out var _);
			}

				
		} // public static SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS FromXml( string sXml )
		#endregion //FromXml

		#region FromXml
        /// <summary>
        /// create SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS from xml at current position
        /// </summary>
        internal static SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS thelist= new SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS();
			bScanEndTag=true;
			// If '>' is not next, the scan skips ahead to it; a false result leaves the list null
			// and skips the child loop.
			if( s.At[0]=='>' )	s.Index++; else bScanEndTag=s.ScanToAndSkip('>');

			if ( bScanEndTag)
			{
					s.OpenTag("SWC-BSW-SYNCHRONIZED-TRIGGER");
					while (true)
					{
						s.SkipWhiteSpace();
						s.Expect( 30 );
                        // '<' plus the 28-character name spans 29 characters, which is why the
                        // index advances by 29 and IsEndOfName checks offset 29.
                        if (s.At[0] == '<' && s.At[1] == 'S' &&
                            IsAt(s, 1, "SWC-BSW-SYNCHRONIZED-TRIGGER") && s.IsEndOfName(29))

                        {
							s.Index+=29;
                            if (thelist.m_SWC_BSW_SYNCHRONIZED_TRIGGER == null)
                            {
                                thelist.m_SWC_BSW_SYNCHRONIZED_TRIGGER = new System.Collections.Generic.List<SWC_BSW_SYNCHRONIZED_TRIGGER>();
                            }
                            // The child reports whether its close tag still has to be read here.
                            thelist.m_SWC_BSW_SYNCHRONIZED_TRIGGER.Add(ValreRex.ASLL.SWC_BSW_SYNCHRONIZED_TRIGGER.FromXml(s, out var scanEndTag));
                            if (scanEndTag )
							{
								s.Expect( 31 );
								// "</" plus the name is 30 characters, so the index then moves by
								// 30.
								if ( !IsAt(s, 0, "</SWC-BSW-SYNCHRONIZED-TRIGGER")) s.MismatchTag("SWC-BSW-SYNCHRONIZED-TRIGGER");s.Index+=30;
								if ( s.At[0]=='>' ) s.Index++; else s.ScanToAndSkip('>');
							}
                        }
                        else break;
					}
					// Shrinks the list's spare capacity once no more children can be added.
					if ( thelist.m_SWC_BSW_SYNCHRONIZED_TRIGGER != null ) thelist.m_SWC_BSW_SYNCHRONIZED_TRIGGER.TrimExcess();
				


				// Pairs with the OpenTag call made before the loop.
				s.CloseTag();
				s.SkipWhiteSpace();
			}
			else s.SkipWhiteSpace();
			return thelist;
		} // internal static SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS FromXml( XmlScanner s, out bool bScanEndTag )
		#endregion //FromXml

		/// <summary>
		/// checks whether the text stands at the given offset from the current position
		/// </summary>
		private static bool IsAt( XmlScanner s, int nOffset, string sText )
		{
			// Returns false at the first mismatch; empty text always matches.
			for ( int i = 0; i < sText.Length; i++ )
			{
				if ( s.At[nOffset + i] != sText[i] ) return false;
			}
			return true;
		}


	} // class SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS 

} // namespace ValreRex.ASLL
