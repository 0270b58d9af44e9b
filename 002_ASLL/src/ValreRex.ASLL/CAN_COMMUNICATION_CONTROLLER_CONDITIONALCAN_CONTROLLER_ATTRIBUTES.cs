/*
 * Reads and writes an XML element whose content is a choice between two child elements, held as
 * one base-typed object. Writing checks the runtime type of Choice and hands off to that child's
 * own ToXml. Reading walks a shared scanner, tests for each alternative's start tag in a fixed
 * order and hands off to that child's static FromXml. The public string-based FromXml creates the
 * scanner and passes it to the internal overload, which moves the scanner's index and section
 * stack forward as it goes.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES
    {
        /// <summary>
        /// Backing store for Choice. WriteXml emits a child only when this holds one of the two
        /// types it tests, so null or any other type gives an element with no sub-elements.
        /// </summary>
        protected ARObjectBase m_Choice;

        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Writes this element, then a CR LF pair, so consecutive calls put each element on its own
        /// line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();

            // Write the XML element for this object
            WriteXml(sbXml, sTag);
            sbXml.AddLast('\r', '\n');

        }

        /// <summary>
        /// Writes the opening tag, a child chosen by type, and the closing tag. The two type tests
        /// exclude each other, so at most one child is written.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // calculate approximate length (note that we round upwards)
            int _length = 5 + sTag.Length;

            // Write 'opening' XML tag
            sbXml.Prepare((uint)(_length));
            sbXml.AddLast('<');
            sbXml.AddLast(sTag);
            sbXml.AddLast('>', '\r', '\n');

            // Write the sub elements
            CAN_CONTROLLER_CONFIGURATION d_CAN_CONTROLLER_CONFIGURATION = m_Choice as CAN_CONTROLLER_CONFIGURATION;
            if(d_CAN_CONTROLLER_CONFIGURATION != null) 
            {
               d_CAN_CONTROLLER_CONFIGURATION.ToXml(sbXml, "CAN-CONTROLLER-CONFIGURATION", "CAN-CONTROLLER-CONFIGURATION");
            }
            CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS d_CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS = m_Choice as CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS;
            if(d_CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS != null) 
            {
               d_CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS.ToXml(sbXml, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS");
            }
            
            // Write 'closing' XML tag
            sbXml.Add(sTag);
        }

        /// <summary>
        /// Parses a complete element from a string. The scanner is disposed when parsing ends, and
        /// the end-tag flag from the inner overload is discarded here.
        /// </summary>
        public static CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (ScanXml _Scan = new ScanXml(sXml, "CAN-CONTROLLER-ATTRIBUTES", false))
            {
                bool b;
                return FromXml(_Scan, out b);
            }
        }

        /// <summary>
        /// Builds the object from the scanner's current position. bScanEndTag is true when the
        /// start tag ends with a plain '&gt;' or when ScanStartTagEnd returns true, and only then
        /// are children read.
        /// </summary>
        internal unsafe static CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES FromXml
        (ScanXml _Scan, out bool bScanEndTag)
        {
            CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES _object = new CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES();
            bScanEndTag = true;

            if (_Scan.cpIdx[_Scan.nIdx] == '>')
            {
                _Scan.nIdx++;
            }
            else
            {
                bScanEndTag = _Scan.ScanStartTagEnd();
            }

            // When false, no child is parsed and the returned object keeps a null Choice.
            if (bScanEndTag == true)
            {
                // White space policy is ASIS. Hence, collapse not called.
                _Scan.SkipWhiteSpace();

                ARObjectBase o_Choice = null;
                // Enter section: CAN-CONTROLLER-CONFIGURATION
                _Scan.sectionLevel++;
                _Scan.sectionNames[_Scan.sectionLevel] = "CAN-CONTROLLER-CONFIGURATION";
                _Scan.nInputSeek(30);
                // First checks '<' and the next character, then compares the input in eight-byte
                // reads against fixed constants. Subtracting each constant and OR-ing the results
                // gives zero only when every read matches, and only then are the 29 positions of
                // the child's start consumed.
                if ( (_Scan.cpIdx[_Scan.nIdx+0] == '<') &&
                     (_Scan.cpIdx[_Scan.nIdx+1] == 'C') &&
                    (((*(long*)&_Scan.cpIdx[_Scan.nIdx+1]-12666708963688515L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+5]-23644233056321603L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+9]-21392424652701778L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+13]-18859016718516293L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+17]-20547973952700495L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+21]-18296225679081543L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+25]-21955387490631764L)) == 0L )  &&
                     _Scan.nInputSeekTo(29))
                {
                    _Scan.nIdx += 29;
                    bool bIsEnum = false;
                    // Always null in this first branch, because no alternative has been read yet.
                    if (o_Choice != null)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlM009_DuplicateEnumElementInChoice,
                        "CAN-CONTROLLER-CONFIGURATION", _Scan.sBuffer);
                    o_Choice = CAN_CONTROLLER_CONFIGURATION.FromXml
                    (_Scan, out bIsEnum);
                    // A true flag from the child means its end tag still has to be matched here.
                    if (bIsEnum == true)
                    {
                        _Scan.nInputSeek(31);
                        // Checks the closing tag with a leading four-byte read, then the same
                        // constants as the start check shifted one position later. Any non-zero
                        // difference reports EndTagMismatch for this name.
                        if (  ((((long)(ulong)(*(uint*)&_Scan.cpIdx[_Scan.nIdx+0]- 3080252u)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+2]-12666708963688515L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+6]-23644233056321603L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+10]-21392424652701778L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+14]-18859016718516293L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+18]-20547973952700495L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+22]-18296225679081543L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+26]-21955387490631764L)) != 0L )))
                        {
                            _Scan.EndTagMismatch("CAN-CONTROLLER-CONFIGURATION");
                        }
                        // Skips the 30 compared positions, then either a '>' that follows directly
                        // or whatever ScanEndTagClose consumes.
                        _Scan.nIdx += 30;
                        if (_Scan.cpIdx[_Scan.nIdx] == '>')
                            _Scan.nIdx++;
                        else
                            _Scan.ScanEndTagClose();
                    }

                }
                _Scan.sectionLevel--;

                // Enter section: CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS
                _Scan.sectionLevel++;
                _Scan.sectionNames[_Scan.sectionLevel] = "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS";
                _Scan.nInputSeek(43);
                // Same scheme as the first alternative over a longer span of 42 positions,
                // finishing with a two-byte read.
                if ( (_Scan.cpIdx[_Scan.nIdx+0] == '<') &&
                     (_Scan.cpIdx[_Scan.nIdx+1] == 'C') &&
                    (((*(long*)&_Scan.cpIdx[_Scan.nIdx+1]-12666708963688515L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+5]-23644233056321603L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+9]-21392424652701778L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+13]-18859016718516293L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+17]-20547973952700495L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+21]-18296225679081543L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+25]-21955387490631764L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+29]-22799769471680557L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+33]-19422125585137749L)|
                      (*(long*)&_Scan.cpIdx[_Scan.nIdx+37]-23644233055666253L)|
                       (uint)(*(ushort*)&_Scan.cpIdx[_Scan.nIdx+41]- 83)) == 0L )  &&
                     _Scan.nInputSeekTo(42))
                {
                    _Scan.nIdx += 42;
                    bool bIsEnum = false;
                    // Set only if the first alternative matched. Input holding
                    // CAN-CONTROLLER-CONFIGURATION followed by
                    // CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS therefore throws the
                    // duplicate-element error here.
                    if (o_Choice != null)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlM009_DuplicateEnumElementInChoice,
                        "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", _Scan.sBuffer);
                    o_Choice = CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS.FromXml
                    (_Scan, out bIsEnum);
                    if (bIsEnum == true)
                    {
                        _Scan.nInputSeek(44);
                        if (  ((((long)(ulong)(*(uint*)&_Scan.cpIdx[_Scan.nIdx+0]- 3080252u)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+2]-12666708963688515L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+6]-23644233056321603L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+10]-21392424652701778L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+14]-18859016718516293L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+18]-20547973952700495L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+22]-18296225679081543L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+26]-21955387490631764L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+30]-22799769471680557L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+34]-19422125585137749L)|
                              (*(long*)&_Scan.cpIdx[_Scan.nIdx+38]-23644233055666253L)|
                               (uint)(*(ushort*)&_Scan.cpIdx[_Scan.nIdx+42]- 83)) != 0L )))
                        {
                            _Scan.EndTagMismatch("CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS");
                        }
                        // Skips the 43 compared positions, then the closing '>' or whatever
                        // ScanEndTagClose consumes.
                        _Scan.nIdx += 43;
                        if (_Scan.cpIdx[_Scan.nIdx] == '>')
                            _Scan.nIdx++;
                        else
                            _Scan.ScanEndTagClose();
                    }

                }
                _Scan.sectionLevel--;
                
                // Aspects of XML enumeration
                _object.Choice = o_Choice;

                _Scan.SkipWhiteSpace();

            }
            else
            {
                _Scan.SkipWhiteSpace();
            }

            // Returned on every path. The whitespace skip before this leaves the scanner at the
            // next token for the caller.
            return _object;

        }
    }
} 
