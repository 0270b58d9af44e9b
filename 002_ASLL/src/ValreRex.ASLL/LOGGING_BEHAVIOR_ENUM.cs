/*
 * Holds one LOGGING_BEHAVIOR_ENUM__SIMPLE value and converts it to and from an XML element named
 * by the caller. The public ToXml delegates the element to an internal writer and then adds CR LF,
 * so the internal method yields the element with no line break. The internal writer adds xsi:type
 * only when the caller's type differs from LOGGING-BEHAVIOR-ENUM. Reading goes from FromXml
 * through a scanner into FromXmlScanner, which takes S and T attributes and then maps the content
 * through the table c.e.zm.
 */
using ValreRex.Xml.Dialects.File_LOGGING_BEHAVIOR_ENUM;
#region XML Utilities


using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// LOGGING_BEHAVIOR_ENUM.
	/// </summary>
	public partial class LOGGING_BEHAVIOR_ENUM : ARObjectBase
	{
		#region Class Members
		protected LOGGING_BEHAVIOR_ENUM__SIMPLE m_Value;
		
		public LOGGING_BEHAVIOR_ENUM__SIMPLE Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion

		#region Class Methods


		/// <summary>
		/// Save this object in XML format.
		/// </summary>
		/// <param name="sTag">Use an application specific tag.</param>
		/// <param name="sType">Use an application specific type.</param>
		public override void ToXml (
		  XmlStreamWriter   sbXml,
		  string           sTag,
		  string           sType
		)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
__n2db1beb22c24b1d2b270bcc3 ( sbXml, sTag, sType);
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\r', '\n');
		}
		
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter   sbXml, string sTag, string sType)
		{
			// The constant is 21, the length of LOGGING-BEHAVIOR-ENUM, plus 12. S and T count
			// eight per character, so tag Mode with no S or T gives 5 + 4 + 5 + 5 + 33 = 52.
			int scanlen = (        5
			            + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + (21 + 12)
			         );
			sbXml . __n25847212264bcb4a2fbc2383 ( (uint)scanlen);
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '<');
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( (sTag));
			
			// A caller passing LOGGING-BEHAVIOR-ENUM as its type gets a bare tag, and any other
			// type string, null included, gets the xsi:type attribute.
			if ( sType != "LOGGING-BEHAVIOR-ENUM")
			{
			  sbXml . __n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"LOGGING-BEHAVIOR-ENUM\"");
			}
			if ( m_S != null)
			{
			  sbXml . __n34ba19e9bfdbd1b774bd8080 ( " S=\"");
			  sbXml . __n3a49d911419a67196df561c9 ((m_S));
			  sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\"');
			}
			if ( m_T != null)
			{
			  sbXml . __n34ba19e9bfdbd1b774bd8080 ( " T=\"");
			  sbXml . __n3a49d911419a67196df561c9 ((m_T));
			  sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\"');
			}
			
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '>');
			
			
			// c.e.zm is read only for values 0 and 1, and other values leave the element without
			// content.
			if ((int)m_Value < 2)
			{
			  sbXml . __nb34cdb7d35bdf9c33b336216 (c.e.zm[(int)m_Value]);
			}
			
			sbXml . __n6d83278b37037cb5896dce68 ( sTag);
		}

		
		/// <summary>
		/// Load an object from XML format.
		/// </summary>
		/// <param name="sXml">Object value in XML.</param>
		/// <returns>The loaded object.</returns>
		public static LOGGING_BEHAVIOR_ENUM FromXml (
		  string  sXml
		)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
using ( var s1Xml = new global::Native.XmlStreamScanner ( sXml, "LOGGING-BEHAVIOR-ENUM", false))
			{
				bool bE;
				return FromXmlScanner ( s1Xml, out bE);
			}
		}

		internal static unsafe LOGGING_BEHAVIOR_ENUM FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LOGGING_BEHAVIOR_ENUM   oEntity = new LOGGING_BEHAVIOR_ENUM();
			bool S_Loaded = false;
			bool T_Loaded = false;
			// initialize variables.
			bScanEndTag = true;
			while (true)
			{
				s . __n5e747b5623309ecb8547ce49 ( );

				s . __n25847212264bcb4a2fbc2383 ( 2);
				// The scanner call above precedes a look at two characters, the current one and
				// the next, so S= is recognised only as that exact pair.
				s . __n24ab43d3dfc57203cd8291af = "S"; if ( s . __nc02178d24f5ed778c06f45b1 [ s . __nfbf985a0b409cfd823ca7453 ] == 'S' && s . __nc02178d24f5ed778c06f45b1 [ s . __nfbf985a0b409cfd823ca7453 + 1 ] == '=')
				{
					s . __nfbf985a0b409cfd823ca7453 += 2;

					if ( S_Loaded)
					{
					    // An S attribute seen twice on one tag is rejected instead of overwriting
					    // the first value.
					    throw new XmlScanException(Error.XMLParserUnknownOrInvalidAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}		
				  oEntity . m_S = s . __n895a7a184db74916e849a5ff ( );

		      S_Loaded = true;
					
				}
				else
				{
					s . __n24ab43d3dfc57203cd8291af = "T"; if ( s . __nc02178d24f5ed778c06f45b1 [ s . __nfbf985a0b409cfd823ca7453 ] == 'T' && s . __nc02178d24f5ed778c06f45b1 [ s . __nfbf985a0b409cfd823ca7453 + 1 ] == '=')
					{
						s . __nfbf985a0b409cfd823ca7453 += 2;

						if ( T_Loaded)
						{
						    throw new XmlScanException(Error.XMLParserUnknownOrInvalidAttribute, "T", s.__nc56c8504fd170a4b9af90909);
						}	
					  oEntity . m_T = s . __n895a7a184db74916e849a5ff ( );

			      T_Loaded = true;
						
					}
					else
					{
						//dirty trick: break at first ">" char or "/>" chars
						if 
						(
						  (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
						||
						  (
              (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/') &&
              (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
						  )
						)
						{
							break;
						}
						s . __n81a45d805e05f83160c284ff ( );
					}		
				}
			}
			s . __n24ab43d3dfc57203cd8291af = null; 
			
			bScanEndTag = true;
			// Ending on '>' means content follows and is read. Ending on '/>' leaves bScanEndTag
			// to the scanner call, and when false m_Value stays at the enum's zero value.
			if
			(
			  (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			)
			{
        s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
	      bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
		    s . __n5e747b5623309ecb8547ce49 ( );
			
				oEntity.m_Value = (LOGGING_BEHAVIOR_ENUM__SIMPLE)s . __n867158a931035263b7c6a2c1 ( c.e.zm);
				
		    s . __n5e747b5623309ecb8547ce49 ( );
			  // need this impl. because the child tag might be optional.

			}
			else
			{
		    s . __n5e747b5623309ecb8547ce49 ( );
			  // need this impl. because the child tag might be optional.
		  }
			
			// return the created object.
			return oEntity;
		}		

		#endregion  // Class Methods
	} // class LOGGING_BEHAVIOR_ENUM
}
#endregion  // XML Utilities
