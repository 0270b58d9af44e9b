/*
 * Reads and writes a SECTION-NAME-PREFIXS element that holds any number of SECTION-NAME-PREFIX
 * children. GenTestDataOut emits the open tag, each non-null child through its own ToXml, and the
 * end tag. FromXml wraps a string in a scanner and calls GenTestDataIn. GenTestDataIn repeatedly
 * matches the child name in place in the scanner's character buffer. It delegates each body to
 * SECTION_NAME_PREFIX.GenTestDataIn and verifies its closing tag, stopping at the first element of
 * any other kind.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[Serializable()   ]
    public partial class RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS {

        /// <summary>
        /// Children in document order; left null when the element had none, because the list is
        /// created on the first child read.
        /// </summary>
        protected System.Collections.Generic.List<SECTION_NAME_PREFIX> m_SECTION_NAME_PREFIX;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SECTION-NAME-PREFIX", 
                                   Order=0)]
        public System.Collections.Generic.List<SECTION_NAME_PREFIX> SECTION_NAME_PREFIX {
            get {
                return this.m_SECTION_NAME_PREFIX;
            }
            set {
                this.m_SECTION_NAME_PREFIX = value;
            }
        }

        /// <summary> Serialize this object to sbXml.
        /// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			// The final CR LF puts whatever is written next on its own line.
			this.GenTestDataOut(sbXml, sTag ); sbXml.Append('\r', '\n');
		}		
  
		internal void GenTestDataOut(XmlStreamWriter sbXml,string sTag)
		{
            int iCt = 5 + sTag.Length;
			sbXml.SingleLineTagApply((UInt32)iCt);
				sbXml.Append('<'); sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
			
				//SECTION-NAME-PREFIX↨*↨List
                if (this.m_SECTION_NAME_PREFIX != null)
                {
                    // Entries that are null produce no output; the open and end tags are always
                    // written.
                    foreach (SECTION_NAME_PREFIX o in this.m_SECTION_NAME_PREFIX)
                    {
                        if (o != null)
                        {
                            o.ToXml(sbXml, "SECTION-NAME-PREFIX", "SECTION-NAME-PREFIX");
                        }
                    }
				}
				sbXml.AppendEndTag(sTag);

		} //end-GenTestDataOut 

        /// <summary> Create an instance of this object from sXml. 	
        /// </summary>
        public static RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS FromXml(String sXml)
        {
            // The using block disposes the scanner on return or on an exception; the end-tag flag
            // from GenTestDataIn is not used.
            using (XmlScanner reader = new XmlScanner(sXml, "SECTION-NAME-PREFIXS", false))
            {

				bool bScanEndTag;
                RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS ret = GenTestDataIn(reader, out bScanEndTag);
                return ret;
            }
        }

        /// <summary>
        /// Expects xmlPos just past the element name of the open tag, the same position this method
        /// leaves before each child call. The out flag reports whether a closing tag follows for
        /// the caller to match.
        /// </summary>
        internal static unsafe RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS GenTestDataIn
            (
             XmlScanner reader, 
                out bool bScanEndTag)
        {
            RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS ret	= new RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS();
            bScanEndTag										= true;
			// An immediate '>' closes the open tag and is consumed; otherwise ScanEnd4start's
			// result decides whether any children are read.
			if( 	reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
            else											bScanEndTag	= reader.ScanEnd4start();
	
			if(bScanEndTag )									//Process current element: SECTION-NAME-PREFIXS
			{
				// One push covers the whole loop because only this child kind is accepted; it is
				// popped after the loop.
				reader.LOOP_Count										+=1;
				reader.LOOP_Desc[reader.LOOP_Count]                     = "SECTION-NAME-PREFIX";
				// Each pass reads one SECTION-NAME-PREFIX, and anything else, including the
				// parent's closing tag, ends the loop.
				for(;;) //choice
				{
					reader.AfterIgnoreText();
					// '<' plus the 19-character name gives 20, plus one.
					reader.CountAndStopAtEnd( 20 + 1 );

					// After the first-letter test, four Int64 reads cover 16 characters, the Int32
					// two more and the Int16 the last, giving offsets 1 to 19.
					if (		   (reader.xmlR[ reader.xmlPos  ] == '<' )
						&& (reader.xmlR[ reader.xmlPos +  1 ] == 'S' )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  1))[0] == 0x0054004300450053 )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  5))[0] == 0x002D004E004F0049 )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  9))[0] == 0x0045004D0041004E )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 13))[0] == 0x004500520050002D )
						&& ((Int32*)(reader.xmlR + reader.xmlPos + 17))[0] == 0x00490046
						&& ((Int16*)(reader.xmlR + reader.xmlPos + 19))[0] == 'X'
						&& reader.AtEnd( 19 + 1) )													
					{
						// Moves past '<' and the 19-character name, where the child's
						// GenTestDataIn expects to start.
						reader.xmlPos				+= 20;
						if( ret.m_SECTION_NAME_PREFIX == null )	    ret.m_SECTION_NAME_PREFIX    = new List<SECTION_NAME_PREFIX>();
					
						bool bScanEnd;
						// The child's result is appended as returned, keeping document order.
						ret.m_SECTION_NAME_PREFIX.Add( ValreRex.ASLL.SECTION_NAME_PREFIX.GenTestDataIn(reader, out bScanEnd) );						

						if( bScanEnd )
						{
							// Two characters before the name plus its 19 gives 21.
							reader.CountAndStopAtEnd( 21 + 1 );
							// Checks the two leading characters, then the 19-character name from
							// offset 2; any difference goes to ReportCloseMismatch.
							if(		  (((Int32*)(reader.xmlR + reader.xmlPos))[0] != 0x002F003C)
								|| (((Int64*)(reader.xmlR + reader.xmlPos +  2))[0] != 0x0054004300450053)
								|| (((Int64*)(reader.xmlR + reader.xmlPos +  6))[0] != 0x002D004E004F0049)
								|| (((Int64*)(reader.xmlR + reader.xmlPos + 10))[0] != 0x0045004D0041004E)
								|| (((Int64*)(reader.xmlR + reader.xmlPos + 14))[0] != 0x004500520050002D)
								|| (((Int32*)(reader.xmlR + reader.xmlPos + 18))[0] != 0x00490046)
								|| (((Int16*)(reader.xmlR + reader.xmlPos + 20))[0] != 'X'      ) )
								reader.ReportCloseMismatch("SECTION-NAME-PREFIX");
							
							// Skips to just past the closing name, then consumes '>' directly or
							// leaves the rest of the tag to ScanEnd4end.
							reader.xmlPos				+= 21;
							if( reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
							else 										reader.ScanEnd4end();
						}
					}
					else break;	
				}
                // Drops unused list capacity once all children are read.
                if (ret.m_SECTION_NAME_PREFIX != null) ret.m_SECTION_NAME_PREFIX.TrimExcess();   

				reader.LOOP_Count										-=1;
				reader.AfterIgnoreText();
			}
			else
			{
				reader.AfterIgnoreText();
			}

			// Returned even with no children, in which case the list stays null.
			return ret;

		} //end-GenTestDataIn 
    }

} //end-ValreRex.ASLL
