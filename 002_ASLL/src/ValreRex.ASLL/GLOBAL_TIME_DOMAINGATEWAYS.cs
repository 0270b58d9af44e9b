/*
 * Reads and writes an XML element that holds a list of GLOBAL_TIME_GATEWAY objects, using the same
 * scheme as the other list wrappers. Serialization writes the wrapper tag and lets each gateway
 * write itself inside it. Parsing shares one Native.XmlStreamScanner with every gateway's
 * FromXml_native, and the wrapper checks the gateway end tags itself. The gateway list stays null
 * until a first gateway is parsed.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGATEWAYS;
namespace ValreRex.ASLL {

    public class  GLOBAL_TIME_DOMAINGATEWAYS
    {
         
        #region   METHODS  

        #region   ToXml
        public   void  ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string   sTag) 
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_native  (sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }

        internal  void  ToXml_native   (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string   sTag) 
        {
            int  nEstLength;
            // For the tag "GATEWAYS" (8 characters) the estimate is 13: the name, '<', '>' and
            // CRLF.
            nEstLength = 5 +   sTag.Length;
            sbXml.EstLength((uint)nEstLength);

            sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');

            // Without gateways the output is just the start and end tag, whether the list is null
            // or empty.
            if (m_GLOBAL_TIME_GATEWAY != null)
            {
                foreach (GLOBAL_TIME_GATEWAY _GLOBAL_TIME_GATEWAY in m_GLOBAL_TIME_GATEWAY)
                {
                    // Null gateways are omitted from the output.
                    if (_GLOBAL_TIME_GATEWAY != null)
                    {
                        _GLOBAL_TIME_GATEWAY.ToXml(sbXml, "GLOBAL-TIME-GATEWAY", "GLOBAL-TIME-GATEWAY");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
            return;
        }
        #endregion ToXml

        #region   FromXml
        
        public static GLOBAL_TIME_DOMAINGATEWAYS FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is bound to the root name "GATEWAYS" and disposed after parsing.
            using (global::Native.XmlStreamScanner xml1_xmlDynScanner = new global::Native.XmlStreamScanner(sXml, "GATEWAYS", false))
			{
                bool bScanEndTag;
                return FromXml_native(xml1_xmlDynScanner, out bScanEndTag);
			}
        }
        
        /// <summary>
        /// Pos must point just past the element name; characters are 2 bytes wide in Buffer.
        /// </summary>
        internal  static unsafe GLOBAL_TIME_DOMAINGATEWAYS FromXml_native(global::Native.XmlStreamScanner xml1_xmlDynScanner, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINGATEWAYS _GLOBAL_TIME_DOMAINGATEWAYS_ = new GLOBAL_TIME_DOMAINGATEWAYS();
            bScanEndTag = true;
			if (*(ushort*)(xml1_xmlDynScanner.Buffer + ((xml1_xmlDynScanner.Pos) * 2)) == '>')
			{
				xml1_xmlDynScanner.Pos += 1;
			} else {
	            bScanEndTag = xml1_xmlDynScanner.ScanAssignTag();
			}
			// When ScanAssignTag returns false, no child loop runs and the returned object has a
			// null list.
			if (bScanEndTag)
			{
				xml1_xmlDynScanner.TagLevel += 1;
				// Marks the expected child name one level deeper while gateways are read; TagLevel
				// is restored after the loop.
				xml1_xmlDynScanner.TagStack[xml1_xmlDynScanner.TagLevel] = "GLOBAL-TIME-GATEWAY";
				while (true)
				{
					xml1_xmlDynScanner.TrimStart();

                    xml1_xmlDynScanner.Check(12 + 9);
					// A quick check for '<' and 'G', then one OR'd comparison against fixed
					// constants plus Scan_12; any non-zero difference stops the loop and leaves
					// the text for the caller.
					if (*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos) * 2)) != '<' || (*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 1) * 2))) != 'G' || ((*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 1) * 2))) - 18577687770300487) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 5) * 2))) - 23644091322204225) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 9) * 2))) - 12666670309769289) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 13) * 2))) - 19422134174548039) | ((*(uint*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 17) * 2))) - 4259927) | ((*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 19) * 2))) - 'Y')) != 0 || !xml1_xmlDynScanner.Scan_12(20)) break;

					// Skips '<' and the 19-character name so the gateway parser starts inside its
					// start tag.
					xml1_xmlDynScanner.Pos += 20;
					if (_GLOBAL_TIME_DOMAINGATEWAYS_.m_GLOBAL_TIME_GATEWAY == null)
						_GLOBAL_TIME_DOMAINGATEWAYS_.m_GLOBAL_TIME_GATEWAY = new System.Collections.Generic.List<GLOBAL_TIME_GATEWAY>();
					bool bscan_GLOBAL_TIME_GATEWAY;
					// The gateway parses its own content, and the out flag tells whether its end
					// tag still has to be checked here.
					_GLOBAL_TIME_DOMAINGATEWAYS_.m_GLOBAL_TIME_GATEWAY.Add(ValreRex.ASLL.GLOBAL_TIME_GATEWAY.FromXml_native(xml1_xmlDynScanner, out bscan_GLOBAL_TIME_GATEWAY));
					if (bscan_GLOBAL_TIME_GATEWAY)
					{
                        xml1_xmlDynScanner.Check(12 + 10);
                        // The leading uint spans two characters, so this compare is one character
                        // longer than the start tag check and raises an error on any mismatch.
                        if ((((*(uint*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos) * 2))) - 3080252) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 2) * 2))) - 18577687770300487) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 6) * 2))) - 23644091322204225) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 10) * 2))) - 12666670309769289) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 14) * 2))) - 19422134174548039) | ((*(uint*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 18) * 2))) - 4259927) | ((*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 20) * 2))) - 'Y'))) != 0)
                            xml1_xmlDynScanner.ErrorUnexpectedEndTag("GLOBAL-TIME-GATEWAY");
						// Moves past the end tag prefix and name, one more character than the
						// start tag advance.
						xml1_xmlDynScanner.Pos += 21;

						if (*(ushort*)(xml1_xmlDynScanner.Buffer + ((xml1_xmlDynScanner.Pos) * 2)) == '>')
						{
							xml1_xmlDynScanner.Pos += 1;
						} else {
			                xml1_xmlDynScanner.AssignEndTag();
			            }
					}
				}
				// Trims the list's spare capacity once all gateways are read.
				if (_GLOBAL_TIME_DOMAINGATEWAYS_.m_GLOBAL_TIME_GATEWAY != null)
					_GLOBAL_TIME_DOMAINGATEWAYS_.m_GLOBAL_TIME_GATEWAY.TrimExcess();
				xml1_xmlDynScanner.TagLevel -= 1;
				xml1_xmlDynScanner.TrimStart();
			} else
				xml1_xmlDynScanner.TrimStart();
            return _GLOBAL_TIME_DOMAINGATEWAYS_;
        }

        #endregion  FromXml

        #endregion  METHODS  
         
        

        #region  PROPERTIES

         
         
         
        protected System.Collections.Generic.List<GLOBAL_TIME_GATEWAY> m_GLOBAL_TIME_GATEWAY;
        /// <summary>
        /// Returns and replaces the stored list directly, without copying; null means the element
        /// had no gateways.
        /// </summary>
        public System.Collections.Generic.List<GLOBAL_TIME_GATEWAY> GLOBAL_TIME_GATEWAY  // 0..*
        {
            get  { return m_GLOBAL_TIME_GATEWAY; }
            set  { m_GLOBAL_TIME_GATEWAY = value; }
        }
         
        #endregion PROPERTIES
    }
}
