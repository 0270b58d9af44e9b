using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS
	{
		
		
		// ==========================================================================
		// CLASS Memberfields ==== LIN-EVENT-TRIGGERED-FRAME   /PDU-TO-FRAME-MAPPINGS

		
		protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;

		// ==========================================================================
		// CLASS Properties ==== LIN-EVENT-TRIGGERED-FRAME   /PDU-TO-FRAME-MAPPINGS

		public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING
		{
			get { return this.m_PDU_TO_FRAME_MAPPING; }
			set { this.m_PDU_TO_FRAME_MAPPING = value; }
		}




		// ==========================================================================
		// CLASS ToXml

		public void ToXml(
			XmlStreamWriter sbXml,
			string sTag)
		{
			LibraryGuard.Check();
			this.WriteXml(sbXml, sTag);
			sbXml.Append((char)13, (char)10);	// add new line after and this object
		}


		
		// ==========================================================================
		// CLASS ==== ToXml

		internal void WriteXml(
			XmlStreamWriter sbXml,
			string sTag)
		{
			int nLength;

			// count the minimum in both directions
			nLength = 5 + sTag.Length;
		
			sbXml.EnsureCapacity((uint)nLength);
		
			// add the start tag
			sbXml.Append('<');
			sbXml.Append(sTag);

			// add the end tag start
			sbXml.Append('>', (char)13, (char)10);
		
			// add child elements
			if (this.m_PDU_TO_FRAME_MAPPING != null)
			{
				foreach (PDU_TO_FRAME_MAPPING objElement in this.m_PDU_TO_FRAME_MAPPING)
				{
					if (objElement != null)
					{
					    objElement.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
					}
				}
			}
		
			// add the end tag
			sbXml.AppendEndTag(sTag);
		}


		
		// ==========================================================================
		// CLASS Methods FromXml


		public static LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml)
		{
			bool bScanEndTag;

			LibraryGuard.Check();

			using (XmlScanner s = new XmlScanner(sXml, "PDU-TO-FRAME-MAPPINGS", false))
			{
				return GetObject(s, out bScanEndTag);
			}
		}


		
		// ==========================================================================
		// CLASS ==== FromXml

		internal unsafe static LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS GetObject(
			XmlScanner s,
			out bool bScanEndTag)
		{
			LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS obj;

			obj = new LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS();

			if (s.m_pwChar[s.m_nPos] == (int)'>')
			{
				++s.m_nPos;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

		
			// fill child elements if needed
			if (bScanEndTag == true)
			{
				// used for loop control
				s.m_nPosXmlStack++;
				s.m_psXmlStack[s.m_nPosXmlStack] = "PDU-TO-FRAME-MAPPING";

				while (true)
				{
					// clear whitespaces before tag
					s.SkipWS();
					s.SetEndOfDataPrediction(22);

	
					if (
						(*(char*)(s.m_pwChar + s.m_nPos) == (int)'<') &&
						(*(ushort*)(s.m_pwChar + (s.m_nPos + 1)) == 80) &&
						(( // startTag = "<PDU-TO-FRAME-MAPPING"
							(( ((*(ulong*)(s.m_pwChar + (s.m_nPos + 1))) - 12666739028656208L) |
							   ((*(ulong*)(s.m_pwChar + (s.m_nPos + 5))) - 19703441648451668L) |
							   ((*(ulong*)(s.m_pwChar + (s.m_nPos + 9))) - 19422104109776978L) |
							   ((*(ulong*)(s.m_pwChar + (s.m_nPos + 13))) - 22518277314773037L) |
							   ((*(ulong*)(s.m_pwChar + (s.m_nPos + 17))) - 19985058358689872L)
							)== 0) &&
							(s.MatchNextTagcc(21))
						)))
					{
						s.m_nPos += 21;
					
						if (obj.m_PDU_TO_FRAME_MAPPING == null)
						{
							obj.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>();

						}
						bool bScanEndTag_PDU_TO_FRAME_MAPPING;
						
						obj.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.GetObject(
							s,
							out bScanEndTag_PDU_TO_FRAME_MAPPING));
						if (bScanEndTag_PDU_TO_FRAME_MAPPING)
						{
							s.SetEndOfDataPrediction(23);

							if (((ulong)((*(uint*)(s.m_pwChar + s.m_nPos)) - (uint)3080252UL) |
 ((((*(ulong*)(s.m_pwChar + (s.m_nPos + 2))) - 12666739028656208L) |
  ((*(ulong*)(s.m_pwChar + (s.m_nPos + 6))) - 19703441648451668L) |
  ((*(ulong*)(s.m_pwChar + (s.m_nPos + 10))) - 19422104109776978L) |
  ((*(ulong*)(s.m_pwChar + (s.m_nPos + 14))) - 22518277314773037L) |
  ((*(ulong*)(s.m_pwChar + (s.m_nPos + 18))) - 19985058358689872L))))!=0)
							{
								s.ExpectedEndTag("PDU-TO-FRAME-MAPPING");
							}
							s.m_nPos += 22;
						
							if (*(char*)(s.m_pwChar + s.m_nPos) == '>')
							{
								++s.m_nPos;
							}
							else
							{
								s.SkipEndTag();
							}
						}
						
						continue; // while (true)
					}
					break;
				}
		
				if (obj.m_PDU_TO_FRAME_MAPPING != null)
				{
					obj.m_PDU_TO_FRAME_MAPPING.TrimExcess();
				}

	
				s.m_nPosXmlStack--;

				// we do not need to scan the tag, because
				// it is already done (in *(pwChar + nPos))
				s.SkipWS();



			}
			else
			{
				// no child elements

				// we do not need to scan the tag, because
				// it is already done (in *(pwChar + nPos))
				s.SkipWS();
			}		

			return obj;
		}



	}
}
