/*
 * Converts one XML element and its list of COMMUNICATION-CLUSTER-REF child objects to and from
 * text. ToXml writes a start tag, has each non-null child write itself, then closes the tag.
 * FromXml wraps a string in a Native.XmlStreamScanner and hands it to FromXml_native, which reads
 * child start tags one after another and gives the shared scanner to each child's own
 * FromXml_native. The scanner's Pos, TagLevel and TagStack are shared by the nested parsers, so
 * each one must leave Pos just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS;
namespace ValreRex.ASLL {

    public class  GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS
    {
         
        #region   METHODS  

        #region   ToXml
        /// <summary>
        /// Writes this element followed by a CRLF; the internal variant leaves that line break out.
        /// </summary>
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
            // The estimate covers the start tag: '<', '>', CRLF and the name, so a tag of 26
            // characters gives 31.
            nEstLength = 5 +   sTag.Length;
            sbXml.EstLength((uint)nEstLength);

            sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');

            // A null list and an empty list both produce an element with only a start and an end
            // tag.
            if (m_COMMUNICATION_CLUSTER_REF != null)
            {
                foreach (GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF _COMMUNICATION_CLUSTER_REF in m_COMMUNICATION_CLUSTER_REF)
                {
                    // Null entries in the list are skipped rather than written as empty elements.
                    if (_COMMUNICATION_CLUSTER_REF != null)
                    {
                        _COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "GLOBAL-TIME-DOMAINCOMMUNICATION-CLUSTER-REFSCOMMUNICATION-CLUSTER-REF");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
            return;
        }
        #endregion ToXml

        #region   FromXml
        
        /// <summary>
        /// The scanner is disposed when parsing ends, and whether an end tag was scanned is not
        /// passed on to the caller.
        /// </summary>
        public static GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner xml1_xmlDynScanner = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CLUSTER-REFS", false))
			{
                bool bScanEndTag;
                return FromXml_native(xml1_xmlDynScanner, out bScanEndTag);
			}
        }
        
        /// <summary>
        /// Expects Pos to sit just after the element name inside its start tag; Buffer holds 2-byte
        /// characters, so character i is read at byte offset i * 2.
        /// </summary>
        internal  static unsafe GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS FromXml_native(global::Native.XmlStreamScanner xml1_xmlDynScanner, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS _GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_ = new GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS();
            bScanEndTag = true;
			// A plain '>' is consumed here; any other text is left to ScanAssignTag, whose result
			// decides whether child content is read.
			if (*(ushort*)(xml1_xmlDynScanner.Buffer + ((xml1_xmlDynScanner.Pos) * 2)) == '>')
			{
				xml1_xmlDynScanner.Pos += 1;
			} else {
	            bScanEndTag = xml1_xmlDynScanner.ScanAssignTag();
			}
			if (bScanEndTag)
			{
				// While children are parsed, TagStack at the deeper level names the expected child
				// element, and it is popped again after the loop.
				xml1_xmlDynScanner.TagLevel += 1;
				xml1_xmlDynScanner.TagStack[xml1_xmlDynScanner.TagLevel] = "COMMUNICATION-CLUSTER-REF";
				while (true)
				{
					xml1_xmlDynScanner.TrimStart();

                    // Called before the wide reads below, which look at up to 26 characters past
                    // Pos.
                    xml1_xmlDynScanner.Check(12 + 15);
					// The single '<' and 'C' checks reject most text cheaply; the fixed constants
					// are OR'd after subtraction so that any mismatched character makes the result
					// non-zero and ends the loop, as does a failing Scan_12. Whatever stopped the
					// loop, usually this element's own end tag, is left in place for the caller.
					if (*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos) * 2)) != '<' || *(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 1) * 2)) != 'C' || (((*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 1) * 2))) - 21673903924379715) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 5) * 2))) - 18859136977338453) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 9) * 2))) - 22236836698259521) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 13) * 2))) - 21392385995767886) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 17) * 2))) - 19422134175727701) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 21) * 2))) - 19422125583302738) | ((*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 25) * 2))) - 'F'))) != 0 || !xml1_xmlDynScanner.Scan_12(26)) break;

					// Moves past '<' and the 25-character child name to the point where the child
					// parser expects to start.
					xml1_xmlDynScanner.Pos += 26;
					// The list is created only when a first child is found, so an element without
					// children parses to a null list.
					if (_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_.m_COMMUNICATION_CLUSTER_REF == null)
						_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_.m_COMMUNICATION_CLUSTER_REF = new System.Collections.Generic.List<GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF>();
					bool bscan_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF;
					// The child reads its own content and reports through the out flag whether its
					// closing tag is still to be consumed here.
					_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_.m_COMMUNICATION_CLUSTER_REF.Add(GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF.FromXml_native(xml1_xmlDynScanner, out bscan_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF));
					if (bscan_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF)
					{
                        xml1_xmlDynScanner.Check(12 + 16);
                        // Here the first read is a uint covering two characters, so the name
                        // compare starts at Pos + 2; any mismatch raises the unexpected end tag
                        // error.
                        if ((((*(uint*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos) * 2))) - 3080252) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 2) * 2))) - 21673903924379715) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 6) * 2))) - 18859136977338453) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 10) * 2))) - 22236836698259521) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 14) * 2))) - 21392385995767886) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 18) * 2))) - 19422134175727701) | (*(long*)(((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 22) * 2))) - 19422125583302738) | ((*(ushort*)((xml1_xmlDynScanner.Buffer) + ((xml1_xmlDynScanner.Pos + 26) * 2))) - 'F'))) != 0)
                            xml1_xmlDynScanner.ErrorUnexpectedEndTag("COMMUNICATION-CLUSTER-REF");
						// One character more than the start tag advance, to account for the
						// two-character prefix of the end tag.
						xml1_xmlDynScanner.Pos += 27;

						if (*(ushort*)(xml1_xmlDynScanner.Buffer + ((xml1_xmlDynScanner.Pos) * 2)) == '>')
						{
							xml1_xmlDynScanner.Pos += 1;
						} else {
			                // Anything other than an immediate '>' after the end tag name is left
			                // to AssignEndTag.
			                xml1_xmlDynScanner.AssignEndTag();
			            }
					}
				}
				// Trims spare capacity left over from repeated Add calls.
				if (_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_.m_COMMUNICATION_CLUSTER_REF != null)
					_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_.m_COMMUNICATION_CLUSTER_REF.TrimExcess();
				xml1_xmlDynScanner.TagLevel -= 1;
				xml1_xmlDynScanner.TrimStart();
			} else
				xml1_xmlDynScanner.TrimStart();
            return _GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS_;
        }

        #endregion  FromXml

        #endregion  METHODS  
         
        

        #region  PROPERTIES

         
         
         
        protected System.Collections.Generic.List<GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF> m_COMMUNICATION_CLUSTER_REF;
        /// <summary>
        /// The getter hands out the stored list itself, so changes made through it show up in later
        /// ToXml output; null stands for no children.
        /// </summary>
        public System.Collections.Generic.List<GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF> COMMUNICATION_CLUSTER_REF  // 0..*
        {
            get  { return m_COMMUNICATION_CLUSTER_REF; }
            set  { m_COMMUNICATION_CLUSTER_REF = value; }
        }
         
        #endregion PROPERTIES
    }
}
