/*
 * Writes and reads three XML container elements of a LIN communication connector: a mixed list of
 * port elements and two lists of configurable frames. Each container's ToXmlElement writes its
 * start tag, hands every child to that child type's own ToXml, and closes the tag. FromXml(string)
 * wraps the text in a scanner and calls the internal FromXml(reader, out bool), which reads
 * children until the next start tag matches no expected name. Tag names are matched in place with
 * XmlTagCompare.IsAt, and the cursor is then moved past them by their exact character counts.
 */
using ValreRex.Xml.Dialects.File_ValreRex_ASLL_LIN_COMMUNICATION_CONNECTOR;
using System.Collections.Generic;
using xh = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    internal static class XmlTagCompare
    {
        /// <summary>
        /// Compares sText character by character with the scanner window, starting at reader.iPos,
        /// and returns false at the first mismatch without moving iPos. Callers call Reserve first
        /// with a count at least as long as sText, for example Reserve(12) before testing the
        /// 11-character "&lt;FRAME-PORT".
        /// </summary>
        internal static bool IsAt(global::Native.XmlStreamScanner reader, string sText)
        {
			for(int i = 0; i < sText.Length; i++)
			{
				if ( !ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos + (uint)i, sText[i]) )
					return false;
			}
			// An empty sText matches at any position.
			return true;
        }
    }

    #region EcuCommPortInstances
    public partial class LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
        /// <summary>
        /// Holds the ports in document order. ToXmlElement writes an item only if it is a
        /// FRAME_PORT, I_PDU_PORT or I_SIGNAL_PORT, so a null item or any other type produces no
        /// output.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        public List<ARIdentifiable> Choice
        { 
            get {return m_Choice;}
            set {m_Choice = value;}
        }

        /// <summary>
        /// Adds CRLF after the element. ToXmlElement alone leaves the line open for callers that
        /// write their own separator.
        /// </summary>
        public void ToXml(xh.XmlStreamWriter sbXml,string sTag)
        {
			ToXmlElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(xh.XmlStreamWriter sbXml,string sTag)
        {
    		// Reserves room for '<', the tag, '>', CR and LF, with one character to spare.
    		int iLength = 5 + sTag.Length;
			sbXml.Reserve((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			

			if(m_Choice != null)
			{
				foreach(var item in m_Choice)
				{
						// Each port type is tested separately with 'as', so an item of none of the
						// three types is silently left out.
						var framePort = item as FRAME_PORT;
						if ( framePort != null )
						{
							framePort.ToXml(sbXml,"FRAME-PORT", "FRAME-PORT");
						}

						var pduPort = item as I_PDU_PORT;
						if ( pduPort != null )
						{
							pduPort.ToXml(sbXml,"I-PDU-PORT", "I-PDU-PORT");
						}

						var signalPort = item as I_SIGNAL_PORT;
						if ( signalPort != null )
						{
							signalPort.ToXml(sbXml,"I-SIGNAL-PORT", "I-SIGNAL-PORT");
						}
				}
			}
			// No trailing newline is written here; ToXml appends it.
			sbXml.Append("</", sTag, ">");
        }
       

        public static LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
        {
            using(var reader = new global::Native.XmlStreamScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
			{
				bool bScanEndTag;
				return FromXml(reader, out bScanEndTag);
			}
                
        }

        /// <summary>
        /// On entry iPos is just past the start-tag name, because callers advance over "&lt;NAME"
        /// before calling. A '&gt;' right there is consumed and children follow. Otherwise
        /// SkipWhiteSpace's result decides whether children are read, and that same value is
        /// returned in bScanEndTag so the caller knows whether to scan a closing tag.
        /// </summary>
        internal static LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
			LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES result = new LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();
			bScanEndTag = true;

			if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
			{
				reader.iPos++;
			}
			else
			{
				bScanEndTag = reader.SkipWhiteSpace();
			}

			if ( bScanEndTag )
			{

				// Each pass tries FRAME-PORT, then I-PDU-PORT, then I-SIGNAL-PORT, and takes at
				// most one child. The loop stops at the first pass where none of them matches.
				while(true)
				{
					reader.SkipComment();
					ARIdentifiable item = null;

					// Each attempt is bracketed by PushCheckName and the PopCheckName that follows
					// it, whether or not the tag matched.
					reader.PushCheckName("FRAME-PORT");
					reader.Reserve(12);
					// The twelfth reserved character is the one IsValidAt(11) inspects, just past
					// the 11-character "<FRAME-PORT".
					if ( XmlTagCompare.IsAt(reader, "<FRAME-PORT") && reader.IsValidAt(11) )
					{
						reader.iPos += 11;
						if ( item	!= null )
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._0374_MultipleBaseClassElements, "FRAME-PORT", reader.oPosition);

						bool FramePort;
						item = FRAME_PORT.FromXml(reader, out FramePort);
						// The child asked for its end tag to be scanned. Reserve 13 covers
						// "</FRAME-PORT" (12 characters) plus the following '>'. If the literal
						// text is not there, ScanOptionalEndTag handles the mismatch before the
						// cursor moves on.
						if ( FramePort )
						{
							reader.Reserve(13);
							if ( !XmlTagCompare.IsAt(reader, "</FRAME-PORT") )
								reader.ScanOptionalEndTag("FRAME-PORT");
							// Skips the 12 characters of "</FRAME-PORT". A '>' right after them is
							// consumed directly; otherwise ScanTagCloseEnd finishes the tag.
							reader.iPos += 12;

							if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
							{
								reader.iPos++;
							}
							else
							{
								reader.ScanTagCloseEnd();
							}
						}
					}
					reader.PopCheckName();

					// Tried only when FRAME-PORT did not match in this pass. "<I-PDU-PORT" is also
					// 11 characters, so the counts match the FRAME-PORT case.
					if ( item == null )
					{
					reader.PushCheckName("I-PDU-PORT");
					reader.Reserve(12);
					if ( XmlTagCompare.IsAt(reader, "<I-PDU-PORT") && reader.IsValidAt(11) )
					{
						reader.iPos += 11;
						if ( item	!= null )
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._0374_MultipleBaseClassElements, "I-PDU-PORT", reader.oPosition);

						bool IPDUPort;
						item = I_PDU_PORT.FromXml(reader, out IPDUPort);
						if ( IPDUPort )
						{
							reader.Reserve(13);
							if ( !XmlTagCompare.IsAt(reader, "</I-PDU-PORT") )
								reader.ScanOptionalEndTag("I-PDU-PORT");
							reader.iPos += 12;

							if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
							{
								reader.iPos++;
							}
							else
							{
								reader.ScanTagCloseEnd();
							}
						}
					}
					reader.PopCheckName();
					}

					// "<I-SIGNAL-PORT" is 14 characters, hence Reserve(15), IsValidAt(14), and a
					// 15-character skip over "</I-SIGNAL-PORT".
					if ( item == null )
					{
					reader.PushCheckName("I-SIGNAL-PORT");
					reader.Reserve(15);
					if ( XmlTagCompare.IsAt(reader, "<I-SIGNAL-PORT") && reader.IsValidAt(14) )
					{
						reader.iPos += 14;
						if ( item	!= null )
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._0374_MultipleBaseClassElements, "I-SIGNAL-PORT", reader.oPosition);

						bool ISignalPort;
						item = I_SIGNAL_PORT.FromXml(reader, out ISignalPort);
						if ( ISignalPort )
						{
							reader.Reserve(16);
							if ( !XmlTagCompare.IsAt(reader, "</I-SIGNAL-PORT") )
								reader.ScanOptionalEndTag("I-SIGNAL-PORT");
							reader.iPos += 15;

							if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
							{
								reader.iPos++;
							}
							else
							{
								reader.ScanTagCloseEnd();
							}
						}
					}
					reader.PopCheckName();
					}

					// No known child tag here, which ends the list. The caller then scans this
					// container's own end tag.
					if ( item	== null )
						break;

					// The list is created only when the first child is found, so an empty
					// container leaves Choice null. A null Choice writes back as just the start
					// and end tags.
					if ( result.m_Choice == null )
                        result.m_Choice = new List<ARIdentifiable>();

					result.m_Choice.Add(item);
				}

				// Trims unused capacity once parsing is finished.
				if ( result.m_Choice != null )
					result.m_Choice.TrimExcess();

				reader.SkipComment();
			}
			else
			{
				// With no body to read, only a trailing comment is skipped.
				reader.SkipComment();
			}

			return result;

            
        }
    }
    #endregion


    #region LinConfigurableFrames
    public partial class LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES
    {
        /// <summary>
        /// Frames in document order. Null entries are skipped when writing.
        /// </summary>
        protected List<LIN_CONFIGURABLE_FRAME> m_LIN_CONFIGURABLE_FRAME;

        public List<LIN_CONFIGURABLE_FRAME> LIN_CONFIGURABLE_FRAME
        { 
            get {return m_LIN_CONFIGURABLE_FRAME;}
            set {m_LIN_CONFIGURABLE_FRAME = value;}
        }

        public void ToXml(xh.XmlStreamWriter sbXml,string sTag)
        {
			ToXmlElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(xh.XmlStreamWriter sbXml,string sTag)
        {
    		int iLength = 5 + sTag.Length;
			sbXml.Reserve((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			

			if(m_LIN_CONFIGURABLE_FRAME != null)
			{
				foreach(var frame in m_LIN_CONFIGURABLE_FRAME)
				{
					// A null frame writes nothing, so the output can hold fewer elements than the
					// list.
					if(frame != null)
						frame.ToXml(sbXml,"LIN-CONFIGURABLE-FRAME", "LIN-CONFIGURABLE-FRAME");
				}
			}
			sbXml.Append("</", sTag, ">");
        }
       

        /// <summary>
        /// Opens a scanner on sXml for the LIN-CONFIGURABLE-FRAMES element and disposes of it once
        /// parsing returns. The end-tag flag is not passed back to the caller.
        /// </summary>
        public static LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES FromXml(string sXml)
        {
            using(var reader	= new global::Native.XmlStreamScanner(sXml, "LIN-CONFIGURABLE-FRAMES", false))
			{
				bool bScanEndTag;
				return FromXml(reader, out bScanEndTag);
			}
                
        }

        internal static LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES FromXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
			LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES result	= new LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES();
			bScanEndTag = true;

			if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
			{
				reader.iPos++;
			}
			else
			{
				bScanEndTag = reader.SkipWhiteSpace();
			}

			if ( bScanEndTag )
			{
				// Unlike the port list, one name check covers the whole loop, because only one
				// child name is allowed.
				reader.PushCheckName("LIN-CONFIGURABLE-FRAME");

				while(true)
				{
					reader.SkipComment();
					// 24 = 23 characters of "<LIN-CONFIGURABLE-FRAME" plus the character
					// IsValidAt(23) inspects.
					reader.Reserve(24);
					if ( !XmlTagCompare.IsAt(reader, "<LIN-CONFIGURABLE-FRAME") || !reader.IsValidAt(23) )
						break;

					reader.iPos += 23;
					// Created lazily, so a container without frames leaves the property null, not
					// an empty list.
					if ( result.m_LIN_CONFIGURABLE_FRAME == null )
						result.m_LIN_CONFIGURABLE_FRAME = new List<LIN_CONFIGURABLE_FRAME>();

					bool bFrameEndTag; 
					// The parsed frame is added before its end tag is scanned. An exception thrown
					// while scanning the end tag therefore leaves the frame already in the list.
					result.m_LIN_CONFIGURABLE_FRAME.Add(ValreRex.ASLL.LIN_CONFIGURABLE_FRAME.FromXml(reader, out bFrameEndTag));
					if ( bFrameEndTag )
					{
						reader.Reserve(25);
						if ( !XmlTagCompare.IsAt(reader, "</LIN-CONFIGURABLE-FRAME") )
							reader.ScanOptionalEndTag("LIN-CONFIGURABLE-FRAME");
						// 24 is the length of "</LIN-CONFIGURABLE-FRAME". The '>' is handled next,
						// either directly or by ScanTagCloseEnd.
						reader.iPos += 24;

						if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
						{
							reader.iPos++;
						}
						else
						{
							reader.ScanTagCloseEnd();
						}
					}
				}

				if ( result.m_LIN_CONFIGURABLE_FRAME != null )
					result.m_LIN_CONFIGURABLE_FRAME.TrimExcess();
				
				// Balances the PushCheckName above once the loop has ended.
				reader.PopCheckName();

				reader.SkipComment();
			}
			else
			{
				reader.SkipComment();
			}

			return result;
        }
    }
    #endregion

    #region LinOrderedConfigurableFrames
	public partial class LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES
    {
        /// <summary>
        /// Frames in document order, written back in list order. Null entries are skipped when
        /// writing.
        /// </summary>
        protected List<LIN_ORDERED_CONFIGURABLE_FRAME> m_LIN_ORDERED_CONFIGURABLE_FRAME;

        public List<LIN_ORDERED_CONFIGURABLE_FRAME> LIN_ORDERED_CONFIGURABLE_FRAME
        { 
            get {return m_LIN_ORDERED_CONFIGURABLE_FRAME;}
            set {m_LIN_ORDERED_CONFIGURABLE_FRAME = value;}
        }

        public void ToXml(xh.XmlStreamWriter sbXml,string sTag)
        {
			ToXmlElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(xh.XmlStreamWriter sbXml,string sTag)
        {
    		int iLength = 5 + sTag.Length;
			sbXml.Reserve((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			

			if(m_LIN_ORDERED_CONFIGURABLE_FRAME != null)
			{
				foreach(var frame in m_LIN_ORDERED_CONFIGURABLE_FRAME)
				{
					if(frame != null)
						frame.ToXml(sbXml,"LIN-ORDERED-CONFIGURABLE-FRAME", "LIN-ORDERED-CONFIGURABLE-FRAME");
				}
			}
			sbXml.Append("</", sTag, ">");
        }
       

        public static LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES FromXml(string sXml)
        {
            using(var reader	= new global::Native.XmlStreamScanner(sXml, "LIN-ORDERED-CONFIGURABLE-FRAMES", false))
			{
				bool bScanEndTag;
				return FromXml(reader, out bScanEndTag);
			}
                
        }

        internal static LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES FromXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
			LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES result = new LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES();
			bScanEndTag = true;

			if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
			{
				reader.iPos++;
			}
			else
			{
				bScanEndTag = reader.SkipWhiteSpace();
			}

			if ( bScanEndTag )
			{
				// One name check covers the whole loop, because only
				// LIN-ORDERED-CONFIGURABLE-FRAME children are accepted.
				reader.PushCheckName("LIN-ORDERED-CONFIGURABLE-FRAME");

				while(true)
				{
					reader.SkipComment();
					// 32 = 31 characters of "<LIN-ORDERED-CONFIGURABLE-FRAME" plus the character
					// IsValidAt(31) inspects.
					reader.Reserve(32);
					if ( !XmlTagCompare.IsAt(reader, "<LIN-ORDERED-CONFIGURABLE-FRAME") || !reader.IsValidAt(31) )
						break;

					reader.iPos += 31;
					if ( result.m_LIN_ORDERED_CONFIGURABLE_FRAME == null )
						result.m_LIN_ORDERED_CONFIGURABLE_FRAME = new List<LIN_ORDERED_CONFIGURABLE_FRAME>();

					bool bFrameEndTag; 
					result.m_LIN_ORDERED_CONFIGURABLE_FRAME.Add(ValreRex.ASLL.LIN_ORDERED_CONFIGURABLE_FRAME.FromXml(reader, out bFrameEndTag));
					if ( bFrameEndTag )
					{
						reader.Reserve(33);
						if ( !XmlTagCompare.IsAt(reader, "</LIN-ORDERED-CONFIGURABLE-FRAME") )
							reader.ScanOptionalEndTag("LIN-ORDERED-CONFIGURABLE-FRAME");
						// Skips the 32 characters of "</LIN-ORDERED-CONFIGURABLE-FRAME".
						// Reserve(33) above also kept the following '>' in the window.
						reader.iPos += 32;

						if ( ValreRex.Xml.Helper.XmlStreamWriter.Is(reader.iWindChar00, reader.iPos, '>') )	
						{
							reader.iPos++;
						}
						else
						{
							reader.ScanTagCloseEnd();
						}
					}
				}

				// Trims unused capacity once all frames are read. The list stays null if no frame
				// was found.
				if ( result.m_LIN_ORDERED_CONFIGURABLE_FRAME != null )
					result.m_LIN_ORDERED_CONFIGURABLE_FRAME.TrimExcess();
				
				reader.PopCheckName();

				reader.SkipComment();
			}
			else
			{
				reader.SkipComment();
			}

			return result;
		}
    }    
    #endregion
}
