/*
 * Serializes and parses two list wrappers of a CAN frame, one holding SHORT-NAME-FRAGMENT children
 * and one holding PDU-TO-FRAME-MAPPING children. Writing goes through a buffered XML writer: each
 * wrapper emits its open tag, lets each non-null child write itself, then closes itself. Reading
 * uses a pointer-based scanner that must already sit just past the wrapper's tag name. The reader
 * loops over matching child elements and hands each one to the child type's FromXmlInternal.
 * During that loop both readers share the scanner's cursor iCur and push the expected child tag
 * onto sArrayScanTagName at iArrayPos, popping it afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAMESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region CAN_FRAME

    #region SHORT_NAME_FRAGMENTS (XML)

    /// <summary>
    /// List of the SHORT-NAME-FRAGMENT elements of a CAN frame.
    /// </summary>
    public partial class CAN_FRAMESHORT_NAME_FRAGMENTS
    {		
		#region Class-Members
		/// <summary>
		/// Stays null when no child was read; a null list still serializes as an empty wrapper
		/// element.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;	// L/CAN_FRAMESHORT_NAME_FRAGMENTS
		#endregion

		#region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
		#endregion

		#region Methods
        /// <summary>
        /// Serializes the current instance of the class CAN_FRAMESHORT_NAME_FRAGMENTS to XML.
        /// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            ToXmlInternal(sbXml, sTag);
            // The trailing CR LF is added only by this public entry point; ToXmlInternal leaves
            // the line ending to its caller.
            sbXml.Write((char)0x0D, (char)0x0A);
		}
		// V/CAN_FRAMESHORT_NAME_FRAGMENTS
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "SHORT-NAME-FRAGMENTS" (21 chars) this is 1 + 21 + 1 + 1 + 2 = 26, reserved
			// before the open tag and its CR LF are written.
			int iTagSize = 1 + sTag.Length + 1 + 1 + 2;
			
			sbXml.EnsureRemainingBytes((uint)iTagSize);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)0x0D, (char)0x0A);

			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var v_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write-then-read round
					// trip.
					if(v_SHORT_NAME_FRAGMENT != null)
						v_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
 				}
			}
			// Closes the wrapper even when the list is null or empty, which yields an element with
			// no children.
			sbXml.WriteEndTag(sTag);
		}
        /// <summary>
        /// Deserializes the XML string to an instance of the class CAN_FRAMESHORT_NAME_FRAGMENTS.
        /// </summary>
		public static CAN_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The scanner is disposed when parsing ends, and the end-tag flag returned by
			// FromXmlInternal is discarded here.
			using(XmlStreamReader sbXml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(sbXml, out bScanEndTag);
			}
		}

		// V/CAN_FRAMESHORT_NAME_FRAGMENTS
		internal unsafe static CAN_FRAMESHORT_NAME_FRAGMENTS FromXmlInternal(XmlStreamReader sbXml, out bool bScanEndTag)
		{
			CAN_FRAMESHORT_NAME_FRAGMENTS objClass = new CAN_FRAMESHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// iCur is expected on the character right after the wrapper's tag name. A '>' there is
			// a plain open tag; anything else goes to error handling, and its result decides
			// whether children are read at all.
			if(((char*)sbXml.pSrcITMP)[sbXml.iCur] == '>')
				sbXml.iCur++;
			else
				bScanEndTag = sbXml.ScanEndTagForCurErrorHandling();

			if(bScanEndTag)
			{
				// Pushes the child tag name for the scanner while the loop runs; the decrement
				// after the loop pops it again.
				sbXml.iArrayPos ++;
				sbXml.sArrayScanTagName[sbXml.iArrayPos] = "SHORT-NAME-FRAGMENT";
				// V/m_SHORT_NAME_FRAGMENT
				while(true)
				{
					sbXml.ScanAllowedTagsToRead();
					// Reserves '<' plus the 19-character name plus one more char, 1 + 19 + 1 = 21,
					// before the reads below look that far ahead.
					sbXml.EnsureRemainingBytes((uint)(1 + "SHORT-NAME-FRAGMENT".Length + 1));

					// Matches "<SHORT-NAME-FRAGMENT" in 16-bit chars. Each long packs four chars
					// with the first in the low bits, which is memory order on little-endian
					// platforms. Four XORs cover chars 0-15 of the name, an int covers 16-17 and a
					// single char covers 18. OR-ing the XORs gives zero only on a full match. The
					// '<' and 'S' tests reject most other tags before the wide reads. Any
					// mismatch, or a false EnsureAllowedTagsOK, ends the loop.
					if(
						((char*)sbXml.pSrcITMP)[sbXml.iCur] != '<'
						||
						((char*)sbXml.pSrcITMP)[sbXml.iCur + 1] != 'S'
						||
/*SHORT-NAME-FRAGMENT*/	(*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 0]
							^ (((long)'S' << 0*16) + ((long)'H' << 1*16) + ((long)'O' << 2*16) + ((long)'R' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 4]
							^ (((long)'T' << 0*16) + ((long)'-' << 1*16) + ((long)'N' << 2*16) + ((long)'A' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 8]
							^ (((long)'M' << 0*16) + ((long)'E' << 1*16) + ((long)'-' << 2*16) + ((long)'F' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 12]
							^ (((long)'R' << 0*16) + ((long)'A' << 1*16) + ((long)'G' << 2*16) + ((long)'M' << 3*16))
						|
							*(int*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 16]
							^ (('E' << 0*16) + ('N' << 1*16))
						|
							((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 18]
							^ 'T') != 0
						||!sbXml.EnsureAllowedTagsOK((uint)(1/*<*/ + "SHORT-NAME-FRAGMENT".Length)))break;

					// Consumes '<' and the 19-char name, leaving iCur just after the name, where
					// the child parser's own '>' check expects it.
					sbXml.iCur += (uint)(1/*<*/ + "SHORT-NAME-FRAGMENT".Length);
					
					// N/m_SHORT_NAME_FRAGMENT
					if(objClass.m_SHORT_NAME_FRAGMENT == null)
						objClass.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					// The child reports through this flag whether its closing tag still has to be
					// matched here.
					bool _Dummy_;
					objClass.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(sbXml, out _Dummy_));

					// Sl/SHORT-NAME-FRAGMENT
					if(_Dummy_)
					{
						// Reserves '<', '/', the name and one more char: 1 + 1 + 19 + 1 = 22.
						sbXml.EnsureRemainingBytes((uint)(1 + 1 + "SHORT-NAME-FRAGMENT".Length + 1));
						
						// Same packed comparison as above, shifted by 2 to skip "</". A mismatch
						// is passed to error handling, but the cursor still advances below by the
						// fixed name length.
						if(
							((char*)sbXml.pSrcITMP)[sbXml.iCur] != '<'
							||
							((char*)sbXml.pSrcITMP)[sbXml.iCur + 1] != '/'
							||
	/*SHORT-NAME-FRAGMENT*/	(*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 0]
								^ (((long)'S' << 0*16) + ((long)'H' << 1*16) + ((long)'O' << 2*16) + ((long)'R' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 4]
								^ (((long)'T' << 0*16) + ((long)'-' << 1*16) + ((long)'N' << 2*16) + ((long)'A' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 8]
								^ (((long)'M' << 0*16) + ((long)'E' << 1*16) + ((long)'-' << 2*16) + ((long)'F' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 12]
								^ (((long)'R' << 0*16) + ((long)'A' << 1*16) + ((long)'G' << 2*16) + ((long)'M' << 3*16))
							|
								*(int*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 16]
								^ (('E' << 0*16) + ('N' << 1*16))
							|
								((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 18]
								^ 'T') != 0
						)
							sbXml.ScanEndTagForNameErrorHandling("SHORT-NAME-FRAGMENT");

						sbXml.iCur += (uint)(1/*<*/+ 1/*/*/ + "SHORT-NAME-FRAGMENT".Length);
						
						// A '>' right after the name closes the child; any other character goes to
						// SkipEndTagErrorHandling.
						if(((char*)sbXml.pSrcITMP)[sbXml.iCur] == '>')
							sbXml.iCur++;
						else
							sbXml.SkipEndTagErrorHandling();
					}
				}
				// Ens/m_SHORT_NAME_FRAGMENT
				if(objClass.m_SHORT_NAME_FRAGMENT != null)objClass.m_SHORT_NAME_FRAGMENT.TrimExcess();

				// Pops the child tag name pushed before the loop.
				sbXml.iArrayPos --;
				sbXml.ScanAllowedTagsToRead();
			}
			else
				sbXml.ScanAllowedTagsToRead();
			// Returned even when no children matched, in which case the list is null.
			return objClass;
		}
		#endregion

	}
    #endregion

    #endregion	// CAN_FRAME
    #region CAN_FRAME

    #region PDU_TO_FRAME_MAPPINGS (XML)

    /// <summary>
    /// For Frame containment.  Signals are mapped into Pdus first, then Pdus are mapped to Frames using this type.
    /// </summary>
    public partial class CAN_FRAMEPDU_TO_FRAME_MAPPINGS
    {		
		#region Class-Members
		/// <summary>
		/// Filled in document order by FromXmlInternal; null until the first PDU-TO-FRAME-MAPPING
		/// child is read.
		/// </summary>
		protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;	// L/CAN_FRAMEPDU_TO_FRAME_MAPPINGS
		#endregion

		#region Properties
        public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING
        {
            get { return m_PDU_TO_FRAME_MAPPING; }
            set { m_PDU_TO_FRAME_MAPPING = value; }
        }
		#endregion

		#region Methods
        /// <summary>
        /// Serializes the current instance of the class CAN_FRAMEPDU_TO_FRAME_MAPPINGS to XML.
        /// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            ToXmlInternal(sbXml, sTag);
            sbXml.Write((char)0x0D, (char)0x0A);
		}
		// V/CAN_FRAMEPDU_TO_FRAME_MAPPINGS
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "PDU-TO-FRAME-MAPPINGS" (21 chars) the reservation is again 1 + 21 + 1 + 1
			// + 2 = 26.
			int iTagSize = 1 + sTag.Length + 1 + 1 + 2;
			
			sbXml.EnsureRemainingBytes((uint)iTagSize);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)0x0D, (char)0x0A);

			if(m_PDU_TO_FRAME_MAPPING != null)
			{
				foreach(var v_PDU_TO_FRAME_MAPPING in m_PDU_TO_FRAME_MAPPING)
				{
					if(v_PDU_TO_FRAME_MAPPING != null)
						v_PDU_TO_FRAME_MAPPING.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
 				}
			}
			sbXml.WriteEndTag(sTag);
		}
        /// <summary>
        /// Deserializes the XML string to an instance of the class CAN_FRAMEPDU_TO_FRAME_MAPPINGS.
        /// </summary>
		public static CAN_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml)
		{
			// Same flow as the fragments reader, with the scanner started on the
			// PDU-TO-FRAME-MAPPINGS tag.
			using(XmlStreamReader sbXml = new XmlStreamReader(sXml, "PDU-TO-FRAME-MAPPINGS", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(sbXml, out bScanEndTag);
			}
		}

		// V/CAN_FRAMEPDU_TO_FRAME_MAPPINGS
		internal unsafe static CAN_FRAMEPDU_TO_FRAME_MAPPINGS FromXmlInternal(XmlStreamReader sbXml, out bool bScanEndTag)
		{
			CAN_FRAMEPDU_TO_FRAME_MAPPINGS objClass = new CAN_FRAMEPDU_TO_FRAME_MAPPINGS();

			bScanEndTag = true;
			if(((char*)sbXml.pSrcITMP)[sbXml.iCur] == '>')
				sbXml.iCur++;
			else
				bScanEndTag = sbXml.ScanEndTagForCurErrorHandling();

			if(bScanEndTag)
			{
				sbXml.iArrayPos ++;
				sbXml.sArrayScanTagName[sbXml.iArrayPos] = "PDU-TO-FRAME-MAPPING";
				// V/m_PDU_TO_FRAME_MAPPING
				while(true)
				{
					sbXml.ScanAllowedTagsToRead();
					// 1 + 20 + 1 = 22 characters are reserved for the look-ahead below.
					sbXml.EnsureRemainingBytes((uint)(1 + "PDU-TO-FRAME-MAPPING".Length + 1));

					// The 20-character name splits into exactly five packed longs of four chars
					// each. No int or single-char tail is needed, unlike with the 19-character
					// fragment name.
					if(
						((char*)sbXml.pSrcITMP)[sbXml.iCur] != '<'
						||
						((char*)sbXml.pSrcITMP)[sbXml.iCur + 1] != 'P'
						||
/*PDU-TO-FRAME-MAPPING*/	(*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 0]
							^ (((long)'P' << 0*16) + ((long)'D' << 1*16) + ((long)'U' << 2*16) + ((long)'-' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 4]
							^ (((long)'T' << 0*16) + ((long)'O' << 1*16) + ((long)'-' << 2*16) + ((long)'F' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 8]
							^ (((long)'R' << 0*16) + ((long)'A' << 1*16) + ((long)'M' << 2*16) + ((long)'E' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 12]
							^ (((long)'-' << 0*16) + ((long)'M' << 1*16) + ((long)'A' << 2*16) + ((long)'P' << 3*16))
						|
							*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 1 + 16]
							^ (((long)'P' << 0*16) + ((long)'I' << 1*16) + ((long)'N' << 2*16) + ((long)'G' << 3*16))) != 0
						||!sbXml.EnsureAllowedTagsOK((uint)(1/*<*/ + "PDU-TO-FRAME-MAPPING".Length)))break;

					sbXml.iCur += (uint)(1/*<*/ + "PDU-TO-FRAME-MAPPING".Length);
					
					// N/m_PDU_TO_FRAME_MAPPING
					if(objClass.m_PDU_TO_FRAME_MAPPING == null)
						objClass.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>();

					bool _Dummy_;
					// Each mapping's parser consumes its own content; when the out flag comes back
					// true, its closing tag is matched below.
					objClass.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.FromXmlInternal(sbXml, out _Dummy_));

					// Sl/PDU-TO-FRAME-MAPPING
					if(_Dummy_)
					{
						sbXml.EnsureRemainingBytes((uint)(1 + 1 + "PDU-TO-FRAME-MAPPING".Length + 1));
						
						if(
							((char*)sbXml.pSrcITMP)[sbXml.iCur] != '<'
							||
							((char*)sbXml.pSrcITMP)[sbXml.iCur + 1] != '/'
							||
	/*PDU-TO-FRAME-MAPPING*/	(*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 0]
								^ (((long)'P' << 0*16) + ((long)'D' << 1*16) + ((long)'U' << 2*16) + ((long)'-' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 4]
								^ (((long)'T' << 0*16) + ((long)'O' << 1*16) + ((long)'-' << 2*16) + ((long)'F' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 8]
								^ (((long)'R' << 0*16) + ((long)'A' << 1*16) + ((long)'M' << 2*16) + ((long)'E' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 12]
								^ (((long)'-' << 0*16) + ((long)'M' << 1*16) + ((long)'A' << 2*16) + ((long)'P' << 3*16))
							|
								*(long*)&((char*)sbXml.pSrcITMP)[sbXml.iCur + 2 + 16]
								^ (((long)'P' << 0*16) + ((long)'I' << 1*16) + ((long)'N' << 2*16) + ((long)'G' << 3*16))) != 0
						)
							sbXml.ScanEndTagForNameErrorHandling("PDU-TO-FRAME-MAPPING");

						// Advances past "</" and the name even if the comparison failed and error
						// handling ran.
						sbXml.iCur += (uint)(1/*<*/+ 1/*/*/ + "PDU-TO-FRAME-MAPPING".Length);
						
						if(((char*)sbXml.pSrcITMP)[sbXml.iCur] == '>')
							sbXml.iCur++;
						else
							sbXml.SkipEndTagErrorHandling();
					}
				}
				// Ens/m_PDU_TO_FRAME_MAPPING
				if(objClass.m_PDU_TO_FRAME_MAPPING != null)objClass.m_PDU_TO_FRAME_MAPPING.TrimExcess();

				// Balances the push made before the loop, ahead of the trailing scan.
				sbXml.iArrayPos --;
				sbXml.ScanAllowedTagsToRead();
			}
			else
				sbXml.ScanAllowedTagsToRead();
			return objClass;
		}
		#endregion

	}
    #endregion

    #endregion	// CAN_FRAME
}
