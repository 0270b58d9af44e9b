using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
	{
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		public System.Collections.Generic.List<ARIdentifiable> Choice  {  get { return m_Choice; }  set { m_Choice = value; }  }

		#region Write

		/// <summary>
		/// Write instance to xml file.
		/// </summary>
		/// <param name="sbXml">Xml stream writer</param>
		/// <param name="sTag">Tag name</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
	#if DEBUG && !WindowsCE
            sbXml.CheckPrimaryWildcards();
	#endif
			grp(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

        /// <summary>
        /// Inside part for group
        /// </summary>
        /// <param name="sbXml">Xml file</param>
		/// <param name="sTag">Tag name</param>
		internal void grp(XmlStreamWriter sbXml, string sTag)
		{
            unsafe
            {
				uint OPTIMIZED_CODE_Packer_5 = (uint)(5 + sTag.Length);
				sbXml.IncreaseDataCount(OPTIMIZED_CODE_Packer_5);
				sbXml.Write('<');
				sbXml.Write(sTag);
				sbXml.Write('>', '\r', '\n');
            }
			if (m_Choice != null)
				foreach (ARIdentifiable obj in m_Choice)
				{
					FRAME_PORT objFRAME_PORT = obj as FRAME_PORT;
					if(objFRAME_PORT != null) 
						objFRAME_PORT.ToXml(sbXml, "FRAME-PORT", "FRAME-PORT");
					I_PDU_PORT objI_PDU_PORT = obj as I_PDU_PORT;
					if(objI_PDU_PORT != null) 
						objI_PDU_PORT.ToXml(sbXml, "I-PDU-PORT", "I-PDU-PORT");
					I_SIGNAL_PORT objI_SIGNAL_PORT = obj as I_SIGNAL_PORT;
					if(objI_SIGNAL_PORT != null) 
						objI_SIGNAL_PORT.ToXml(sbXml, "I-SIGNAL-PORT", "I-SIGNAL-PORT");
				}
            unsafe
            {
				uint OPTIMIZED_CODE_Packer_6 = (uint)(6 + sTag.Length);
				sbXml.IncreaseDataCount(OPTIMIZED_CODE_Packer_6);
				sbXml.Write('<', '/');
				sbXml.Write(sTag);
				sbXml.Write('>');
            }
		}

	#endregion

    #region Read

        /// <summary>
        /// Parse xml to instance.
        /// </summary>
        /// <param name="sXml">Xml text</param>
        /// <returns>New instance</returns>
        public unsafe static FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
            {
				bool bScanEndTag = true;
				return grq(s, out bScanEndTag);
			}
		}

        /// <summary>
        /// Internal code for group
        /// </summary>
        /// <param name="s">Xml scan</param>
        /// <param name="bScanEndTag">Group tag had end tag</param>
        /// <returns>New instance data</returns>
        internal unsafe static FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES grq(XmlScan s, out bool bScanEndTag)
        {
				FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES obj = new FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();
				bScanEndTag = true;
                if (s.m_sPtr[s.m_nIndex] == (ushort)'>')
                {
                    s.m_nIndex++;
                }
				else 
				{
					bScanEndTag = s.ScanEndTag();
				}
				if(bScanEndTag)
				{
					for (;;)
                    {
                        s.SkipWhiteSpace();

						ARIdentifiable choiceObj = null;
						s.m_nLogIndex++;
						s.m_sLogPath[s.m_nLogIndex] = "FRAME-PORT";
						s.AssertLength(12);
						if (s.m_sPtr[s.m_nIndex] == '<' && s.m_sPtr[s.m_nIndex+3] == 'A' && ((*((long*)(&s.m_sPtr[s.m_nIndex+1])) - 21673852384968774) | (*((long*)(&s.m_sPtr[s.m_nIndex+5])) - 22236866760474693) | ((*((int*)(&s.m_sPtr[s.m_nIndex+9]))) - 5505106)) == 0 && s.AssertLengthEx(11))
						{
							s.m_nIndex += 11;
							if(choiceObj != null)
								throw new XmlScanException(Error.MultipleChoice, "FRAME-PORT", s.m_plog);
							bool bScanRootEndTag;
							choiceObj = FRAME_PORT.gzy(s, out bScanRootEndTag);
							if (bScanRootEndTag)
							{
								s.AssertLength(13);
								if (((*((uint*)(&s.m_sPtr[s.m_nIndex])) - 3080252) | (*((long*)(&s.m_sPtr[s.m_nIndex+2])) - 21673852384968774) | (*((long*)(&s.m_sPtr[s.m_nIndex+6])) - 22236866760474693) | ((*((int*)(&s.m_sPtr[s.m_nIndex+10]))) - 5505106)) != 0)
									s.ErrorEndTag("FRAME-PORT");
								s.m_nIndex += 12;
								if (s.m_sPtr[s.m_nIndex] == '>')
								{
									s.m_nIndex++;
								}
								else 
								{
									s.ScanEndTag();
								}
							}
						}

						s.m_nLogIndex--;
						if (choiceObj == null)
						{
						s.m_nLogIndex++;
						s.m_sLogPath[s.m_nLogIndex] = "I-PDU-PORT";
						s.AssertLength(12);
						if (s.m_sPtr[s.m_nIndex] == '<' && s.m_sPtr[s.m_nIndex+3] == 'P' && ((*((long*)(&s.m_sPtr[s.m_nIndex+1])) - 19140642016657481) | (*((long*)(&s.m_sPtr[s.m_nIndex+5])) - 22236866760474709) | ((*((int*)(&s.m_sPtr[s.m_nIndex+9]))) - 5505106)) == 0 && s.AssertLengthEx(11))
						{
							s.m_nIndex += 11;
							if(choiceObj != null)
								throw new XmlScanException(Error.MultipleChoice, "I-PDU-PORT", s.m_plog);
							bool bScanRootEndTag;
							choiceObj = I_PDU_PORT.hiz(s, out bScanRootEndTag);
							if (bScanRootEndTag)
							{
								s.AssertLength(13);
								if (((*((uint*)(&s.m_sPtr[s.m_nIndex])) - 3080252) | (*((long*)(&s.m_sPtr[s.m_nIndex+2])) - 19140642016657481) | (*((long*)(&s.m_sPtr[s.m_nIndex+6])) - 22236866760474709) | ((*((int*)(&s.m_sPtr[s.m_nIndex+10]))) - 5505106)) != 0)
									s.ErrorEndTag("I-PDU-PORT");
								s.m_nIndex += 12;
								if (s.m_sPtr[s.m_nIndex] == '>')
								{
									s.m_nIndex++;
								}
								else 
								{
									s.ScanEndTag();
								}
							}
						}

						s.m_nLogIndex--;
						}
						if (choiceObj == null)
						{
						s.m_nLogIndex++;
						s.m_sLogPath[s.m_nLogIndex] = "I-SIGNAL-PORT";
						s.AssertLength(15);
						if (s.m_sPtr[s.m_nIndex] == '<' && s.m_sPtr[s.m_nIndex+3] == 'S' && ((*((long*)(&s.m_sPtr[s.m_nIndex+1])) - 20548029785112649) | (*((long*)(&s.m_sPtr[s.m_nIndex+5])) - 21392377407995975) | (*((long*)(&s.m_sPtr[s.m_nIndex+9])) - 23081287397933101) | ((uint)((*((ushort*)(&s.m_sPtr[s.m_nIndex+13]))) - 84))) == 0 && s.AssertLengthEx(14))
						{
							s.m_nIndex += 14;
							if(choiceObj != null)
								throw new XmlScanException(Error.MultipleChoice, "I-SIGNAL-PORT", s.m_plog);
							bool bScanRootEndTag;
							choiceObj = I_SIGNAL_PORT.hlk(s, out bScanRootEndTag);
							if (bScanRootEndTag)
							{
								s.AssertLength(16);
								if (((*((uint*)(&s.m_sPtr[s.m_nIndex])) - 3080252) | (*((long*)(&s.m_sPtr[s.m_nIndex+2])) - 20548029785112649) | (*((long*)(&s.m_sPtr[s.m_nIndex+6])) - 21392377407995975) | (*((long*)(&s.m_sPtr[s.m_nIndex+10])) - 23081287397933101) | ((uint)((*((ushort*)(&s.m_sPtr[s.m_nIndex+14]))) - 84))) != 0)
									s.ErrorEndTag("I-SIGNAL-PORT");
								s.m_nIndex += 15;
								if (s.m_sPtr[s.m_nIndex] == '>')
								{
									s.m_nIndex++;
								}
								else 
								{
									s.ScanEndTag();
								}
							}
						}

						s.m_nLogIndex--;
						}
						if (choiceObj == null)
							break;
						if (obj.m_Choice == null)
							obj.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
						obj.m_Choice.Add(choiceObj);
					} 
					if(obj.m_Choice != null)
						obj.m_Choice.TrimExcess();
                    s.SkipWhiteSpace();
				
				}
				else
					s.SkipWhiteSpace();
				return obj;
		}
	#endregion
	}
}
