/*
 * Serializes and parses an element that holds a list of SIGNAL_I_PDU_REPLICATION children. ToXml
 * writes the opening tag, each non-null child through the child's own ToXml, then the closing tag
 * and a line break; ToXml_h is that body without the trailing break. FromXml wraps the string in a
 * Native.XmlStreamScanner and hands it to FromXml_h. FromXml_h reads consecutive child elements by
 * advancing the scanner's cursor until the next tag no longer matches.
 */
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDUPDU_REPLICATIONS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class I_SIGNAL_I_PDUPDU_REPLICATIONS
    {

       /// <summary>
       /// Null means no children: ToXml_h then writes an element with nothing inside, and FromXml_h
       /// leaves the list null unless at least one child is read.
       /// </summary>
       protected List<SIGNAL_I_PDU_REPLICATION> m_SIGNAL_I_PDU_REPLICATION = null;
       public List<SIGNAL_I_PDU_REPLICATION> SIGNAL_I_PDU_REPLICATION { get { return m_SIGNAL_I_PDU_REPLICATION; } set { m_SIGNAL_I_PDU_REPLICATION = value;}}
       public unsafe void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			IT.I_TRACE();
			ToXml_h( sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); // new line at the end of the Element
		}


		unsafe internal void ToXml_h( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// total len required
			int len = 5 + sTag.Length;

			sbXml.__n25847212264bcb4a2fbc2383( (uint) len);

			// <TAG_>
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n');

			if ( m_SIGNAL_I_PDU_REPLICATION != null)
			{
			   foreach ( SIGNAL_I_PDU_REPLICATION vv in m_SIGNAL_I_PDU_REPLICATION)
			   {
			      // Null entries are skipped, and each child gets the same element name for both
			      // of its tag arguments.
			      if ( vv != null) {vv.ToXml( sbXml, "SIGNAL-I-PDU-REPLICATION", "SIGNAL-I-PDU-REPLICATION");}
			   }
			}
			// </TAG_>
			sbXml.__n6d83278b37037cb5896dce68( sTag);

		} // ToXml_h


		public static I_SIGNAL_I_PDUPDU_REPLICATIONS FromXml(string sXml)
		{
			IT.I_TRACE();

	        // The using block disposes the scanner on every exit from FromXml, including when
	        // parsing throws.
	        using ( var loader = new global::Native.XmlStreamScanner( sXml,  "PDU-REPLICATIONS", false))
			{
				bool bHasSubTag;
				// A top-level caller has no use for the end-tag flag, so it is discarded.
				return FromXml_h( loader, out bHasSubTag);

			} // using Loader

		}


		unsafe internal static I_SIGNAL_I_PDUPDU_REPLICATIONS FromXml_h( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			I_SIGNAL_I_PDUPDU_REPLICATIONS  obj = new I_SIGNAL_I_PDUPDU_REPLICATIONS();

			bScanEndTag = true;
			// If the cursor is on '>', the opening tag is consumed here; otherwise the result of
			// __nb20b79d72fb45f4d02c9b038 decides whether children are read at all.
			if ( s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453] == '>')
			{
			   // end of tag
			   s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
			   bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}

			if ( bScanEndTag)
			{
			// The counter is raised and its new slot gets the child tag name; the decrement after
			// the loop must stay paired with this increment.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531] = "SIGNAL-I-PDU-REPLICATION";

					while (true)
					{

					   s.__n5e747b5623309ecb8547ce49();


						// 0001: <SIGNAL-I-PDU-REPLICATION>
						s.__n25847212264bcb4a2fbc2383(26);
						// A child is accepted only if the cursor holds '<', the fixed constants
						// match, each long read covering four characters, and
						// __nc8d19c0233e2ff22d8e08c18(25) succeeds; any mismatch ends the loop
						// with the cursor still at that tag.
						if (s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453] != '<'
						||   s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+1] != 'S'
						||   (     *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+1]) !=0x004E004700490053
						||         *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+5]) !=0x0049002D004C0041
						||   	   *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+9]) !=0x005500440050002D
						||   	   *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+13]) !=0x005000450052002D
						||   	   *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+17]) !=0x004100430049004C
						||   	   *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+21]) !=0x004E004F00490054
						||         !s.__nc8d19c0233e2ff22d8e08c18(25)))
						{
						  // not this tag
						  break;
						}

						// Steps past '<' plus the 24 characters the long reads covered (offsets 1
						// to 24), so the child parser starts right after the name.
						s.__nfbf985a0b409cfd823ca7453 += 25;

						// The list is created only when the first matching child appears.
						if ( obj.m_SIGNAL_I_PDU_REPLICATION == null) { obj.m_SIGNAL_I_PDU_REPLICATION = new List<SIGNAL_I_PDU_REPLICATION>();}
							bool bScanEndTagSIGNAL_I_PDU_REPLICATION;
						obj.m_SIGNAL_I_PDU_REPLICATION.Add( global::ValreRex.ASLL.SIGNAL_I_PDU_REPLICATION.FromXml_h( s, out bScanEndTagSIGNAL_I_PDU_REPLICATION));
						if ( bScanEndTagSIGNAL_I_PDU_REPLICATION)
						{
							// 0002: </SIGNAL-I-PDU-REPLICATION>

							s.__n25847212264bcb4a2fbc2383( 27);
							// The closing tag is compared as one uint covering two characters,
							// then six longs covering 24, and a mismatch reports the expected
							// name.
							if (( *( uint *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453])) !=      0x002F003C
								||    *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+2]) !=0x004E004700490053
								||    *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+6]) !=0x0049002D004C0041
								||   	*( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+10]) !=0x005500440050002D
								||    *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+14]) !=0x005000450052002D
								||   	*( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+18]) !=0x004100430049004C
								||    *( long *) ( &s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453+22]) !=0x004E004F00490054
							)
							{
							   s.__ne0e72642323c3b9944a1ee93("SIGNAL-I-PDU-REPLICATION");
							}

							// Skips the 26 compared characters (2 + 24).
							s.__nfbf985a0b409cfd823ca7453 += 26;

							if ( s.__nc02178d24f5ed778c06f45b1[ s.__nfbf985a0b409cfd823ca7453] == '>')
							{
							   // end of tag
							   s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
							   s.__nf4a8642634f5dd9ed1159f35();
							}

						} // endtag found
					}

				// Drops spare list capacity once every child has been read.
				if ( obj.m_SIGNAL_I_PDU_REPLICATION != null) { obj.m_SIGNAL_I_PDU_REPLICATION.TrimExcess();}
					s.__n422bc3492ff34cb974613531--;



				s.__n5e747b5623309ecb8547ce49();


			} // endtag found
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}

				return obj;

		}


    }
} // namespace ValreRex.ASLL
