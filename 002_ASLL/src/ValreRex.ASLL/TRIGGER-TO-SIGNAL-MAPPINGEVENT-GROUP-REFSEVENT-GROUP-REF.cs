/*
 * Writes and parses one reference element. It carries a required enum attribute DEST, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX (stored in inherited fields), and text
 * content in Value. ToXml writes the start tag, an xsi:type only when the caller's type differs
 * from this class's name, each non-null attribute, the text and the end tag. InternalFromXml loops
 * over the attributes and tries each known name in turn. It throws on a repeated attribute, skips
 * unknown ones and stops at '>' or "/>". It then requires DEST and, unless the tag was empty,
 * reads the character data into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF : ARRefBase
    {
        #region 'Properties'

        /// <summary>
        /// Always written as an attribute. Only values whose int is below 1 get text, and any value
        /// of 1 or more writes an empty DEST="".
        /// </summary>
        protected CONSUMED_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
        public CONSUMED_EVENT_GROUP__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        /// <summary>
        /// Passed straight to Write between the tags and left out of the capacity estimate. When it
        /// is null, nothing is written between the tags.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        #endregion

        #region 'Methods'

        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require ();

            InternalToXml (sbXml, sTag, sType);

            // CRLF
            sbXml.Write ('\r', '\n');
        }

        internal void InternalToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Counts the attribute overhead plus 8 per character of each non-null string, then
            // adds 56 and 12. For example, the tag "EVENT-GROUP-REF" with all strings null gives
            // 20 + 28 + 5 + 5 + 8 + 19 + 9 + 56 + 12 = 162.
            int nReservedSize =
                5 + sTag.Length + // "</TagName>"
                8 + 20 + // " xsi:type=\"###\""
                5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + // " S=\"###\""
                5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + // " T=\"###\""
                8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + // " BASE=\"###\""
                19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + // " BLUEPRINT-VALUE=\"###\""
                9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + // " INDEX=\"###\""
            + 56
              + 12;
            sbXml.SetMinimumCapacity ((uint) (nReservedSize));

            sbXml.Write ('<');
            sbXml.Write (sTag);

            // Add type definition if not implicit
            if(sType != "TRIGGER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF")
            {
                sbXml.Write (" xsi:type=\""); sbXml.Write ("TRIGGER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF"); sbXml.Write ('\"');
            }


       
            //--- m_DEST ---
            sbXml.Write (" DEST=\"");
            // For example, a value of 0 writes table entry 0, while a value of 1 writes DEST=""
            // with nothing inside.
            if ((int) this.m_DEST < 1) // Only named constants are written
            {
                sbXml.Write (Constants.EnumValues.CONSUMED_EVENT_GROUP__SUBTYPES[(int) this.m_DEST]);
            }
            sbXml.Write ('\"');

            //--- m_S ---
            if (this.m_S != null)
            {
                sbXml.Write (" S=\"");
                sbXml.Write (this.m_S);
                sbXml.Write ('\"');
            }
            //--- m_T ---
            if (this.m_T != null)
            {
                sbXml.Write (" T=\"");
                sbXml.Write (this.m_T);
                sbXml.Write ('\"');
            }
            //--- m_BASE ---
            if (this.m_BASE != null)
            {
                sbXml.Write (" BASE=\"");
                sbXml.Write (this.m_BASE);
                sbXml.Write ('\"');
            }
            //--- m_BLUEPRINT_VALUE ---
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write (" BLUEPRINT-VALUE=\"");
                sbXml.Write (this.m_BLUEPRINT_VALUE);
                sbXml.Write ('\"');
            }
            //--- m_INDEX ---
            if (this.m_INDEX != null)
            {
                sbXml.Write (" INDEX=\"");
                sbXml.Write (this.m_INDEX);
                sbXml.Write ('\"');
            }
            // The start tag is always closed with '>' and never self-closed, even when Value is
            // null.
            sbXml.Write ('>');

            //--- m_Value ---
            if (this.m_Value != null)
            {
                sbXml.Write (this.m_Value);
            }

            // No CRLF is added here. ToXml adds one, and nested writers leave line breaks to their
            // parent.
            sbXml.WriteEndTag (sTag);
        }
        #endregion

        #region 'FromXml'
        public static TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF FromXml (string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require ();

            // The scanner is disposed after the single parse. The bScanEndTag result is ignored at
            // this level.
            using (XmlScanner scanner = new XmlScanner (sXml, "EVENT-GROUP-REF", false))
            {
                bool bScanEndTag;
                return TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.InternalFromXml (scanner, out bScanEndTag);
            }
        }

        internal static unsafe TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF InternalFromXml (XmlScanner s, out bool bScanEndTag)
        {
            TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF data = new TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF();

            // Mandatory field flags
            bool bDestIsSet = false;
            // Together these flags reject repeated attributes. Only DEST is checked afterwards, so
            // the other attributes may be absent.
            bool bSIsSet = false;
            bool bTIsSet = false;
            bool bBaseIsSet = false;
            bool bBluePrintValueIsSet = false;
            bool bIndexIsSet = false;



            while (true)
            {
                // Skip CRLF and Whitespace
                s.SkipToken ();

                // The longest comparison below reads 16 characters from the cursor.
                s.EnsureCapacity (16);

                // Records which attribute is being tried before each test. It is reset to null
                // after the loop.
                s.TagException = "DEST";
                // A single-character test runs before the wide compare. On a match, the cursor
                // moves past the name and its '=' (5 characters).
                if ((s.m_pScan[s.m_nCurrent+1] == (ushort)'E') && (((*(Int64*)(s.m_pScan + s.m_nCurrent+0) - (Int64)0x0054005300450044) | ((Int64)(*(UInt16*)(s.m_pScan + s.m_nCurrent+4)) - 0x3D)) == 0))
                {
                    s.m_nCurrent+=5;
                    if (bDestIsSet)
                    {
                        // A second DEST on the same element throws ElementValuesErrored rather
                        // than overwriting the first.
                        throw new XmlScanException (Error.ElementValuesErrored, "DEST", s.Text);
                    }
                    // GetEnumValue reads the value using the same constants table the writer
                    // indexes, and the result is cast back to the enum.
                    data.m_DEST = (CONSUMED_EVENT_GROUP__SUBTYPES_ENUM) s.GetEnumValue (Constants.EnumValues.CONSUMED_EVENT_GROUP__SUBTYPES);
                    bDestIsSet = true; 
                }
                else 
                {
                    s.TagException = "S";
                    // One 32-bit read covers two characters, which is enough for a one-letter name
                    // plus '='.
                    if (*(UInt32*)(s.m_pScan + s.m_nCurrent) == 0x003D0053)
                    {
                        s.m_nCurrent+=2;
                        if (bSIsSet)
                        {
                            throw new XmlScanException (Error.ElementValuesErrored, "S", s.Text);
                        }
                        // ScanText reads the attribute value. The flag set next makes a repeat
                        // throw.
                        data.m_S = s.ScanText();
                        bSIsSet = true; 
                    }
                    else 
                    {
                        s.TagException = "T";
                        if (*(UInt32*)(s.m_pScan + s.m_nCurrent) == 0x003D0054)
                        {
                            s.m_nCurrent+=2;
                            if (bTIsSet)
                            {
                                throw new XmlScanException (Error.ElementValuesErrored, "T", s.Text);
                            }
                            data.m_T = s.ScanText();
                            bTIsSet = true; 
                        }
                        else 
                        {
                            s.TagException = "BASE";
                            // Same pattern as DEST. On a match, the cursor skips the name and '='
                            // (5 characters).
                            if ((s.m_pScan[s.m_nCurrent+1] == (ushort)'A') && (((*(Int64*)(s.m_pScan + s.m_nCurrent+0) - (Int64)0x0045005300410042) | ((Int64)(*(UInt16*)(s.m_pScan + s.m_nCurrent+4)) - 0x3D)) == 0))
                            {
                                s.m_nCurrent+=5;
                                if (bBaseIsSet)
                                {
                                    throw new XmlScanException (Error.ElementValuesErrored, "BASE", s.Text);
                                }
                                data.m_BASE = s.ScanText();
                                bBaseIsSet = true; 
                            }
                            else 
                            {
                                s.TagException = "BLUEPRINT-VALUE";
                                // Four 64-bit chunks cover all 16 characters, and the cursor then
                                // skips all of them.
                                if ((s.m_pScan[s.m_nCurrent+1] == (ushort)'L') && (((*(Int64*)(s.m_pScan + s.m_nCurrent+0) - (Int64)0x00450055004C0042) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+4)) - (Int64)0x004E004900520050) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+8)) - (Int64)0x00410056002D0054) | ((*(Int64*)(s.m_pScan + s.m_nCurrent+12)) - (Int64)0x003D00450055004C)) == 0))
                                {
                                    s.m_nCurrent+=16;
                                    if (bBluePrintValueIsSet)
                                    {
                                        throw new XmlScanException (Error.ElementValuesErrored, "BLUEPRINT-VALUE", s.Text);
                                    }
                                    data.m_BLUEPRINT_VALUE = s.ScanText();
                                    bBluePrintValueIsSet = true; 
                                }
                                else 
                                {
                                    s.TagException = "INDEX";
                                    // One 64-bit and one 32-bit chunk cover 6 characters, which
                                    // the cursor then skips.
                                    if ((s.m_pScan[s.m_nCurrent+1] == (ushort)'N') && (((*(Int64*)(s.m_pScan + s.m_nCurrent+0) - (Int64)0x00450044004E0049) | ((Int64)(*(UInt32*)(s.m_pScan + s.m_nCurrent+4)) - 0x003D0058)) == 0))
                                    {
                                        s.m_nCurrent+=6;
                                        if (bIndexIsSet)
                                        {
                                            throw new XmlScanException (Error.ElementValuesErrored, "INDEX", s.Text);
                                        }
                                        data.m_INDEX = s.ScanText();
                                        bIndexIsSet = true; 
                                    }
                                    else 
                                    {
                                        // The attribute list ends at '>' or "/>". Any other
                                        // unrecognised attribute is passed over by SkipAttribute,
                                        // so unknown attributes are ignored instead of failing.
                                        if (s.m_pScan[s.m_nCurrent] == '>' || ((s.m_pScan[s.m_nCurrent] == '/') && (s.m_pScan[s.m_nCurrent+1] == '>'))) break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so later errors are not tied to the last attribute tried.
            s.TagException = null;

            // DEST is the only mandatory attribute. Without it, parsing fails with
            // ElementValueMissing naming this type.
            if (!bDestIsSet)
            {
                throw new XmlScanException (Error.ElementValueMissing, "TRIGGER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF", s.Text);
            }

            bScanEndTag = true;

            // A bare '>' means content follows. Otherwise ScanEndOfEmptyTag decides, and a false
            // result leaves Value null.
            if (s.m_pScan[s.m_nCurrent] == '>') 
            {
                // Current char is '>'
                s.m_nCurrent++;
            }
            else 
            {
                bScanEndTag = s.ScanEndOfEmptyTag();
            }

            if (bScanEndTag) 
            {
                // Next is character data

            string sCharacterData = s.GetCharacterData ();
              
              // Value is the concatenation of what GetCharacterData and ScanCharacterData return.
              data.m_Value = (sCharacterData + s.ScanCharacterData ());
                // The closing tag is not consumed here. Returning bScanEndTag as true tells the
                // caller, such as the list parser, to skip it.
                s.SkipToken ();
            }
            else 
            {
                s.SkipToken ();
            }






            // Only DEST is guaranteed to be set; every attribute that was absent stays null.
            return data;
        }
        #endregion
    }
}
