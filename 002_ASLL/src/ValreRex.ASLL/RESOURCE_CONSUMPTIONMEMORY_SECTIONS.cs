/*
 * Reads and writes a MEMORY-SECTIONS element that holds any number of MEMORY-SECTION children.
 * GenTestDataOut writes the open tag, each non-null section through its own ToXml, and the end
 * tag. FromXml wraps a string in a scanner and calls GenTestDataIn. GenTestDataIn repeatedly
 * matches the child tag name directly in the scanner's character buffer. It hands each body to
 * MEMORY_SECTION.GenTestDataIn and then checks the closing tag, stopping at the first thing that
 * is not a MEMORY-SECTION.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONMEMORY_SECTIONS;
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
    public partial class RESOURCE_CONSUMPTIONMEMORY_SECTIONS {

        /// <summary>
        /// Sections in document order; null when none were read, because GenTestDataIn creates the
        /// list only on the first child.
        /// </summary>
        protected System.Collections.Generic.List<MEMORY_SECTION> m_MEMORY_SECTION;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MEMORY-SECTION", 
                                   Order=0)]
        public System.Collections.Generic.List<MEMORY_SECTION> MEMORY_SECTION {
            get {
                return this.m_MEMORY_SECTION;
            }
            set {
                this.m_MEMORY_SECTION = value;
            }
        }

        /// <summary> Serialize this object to sbXml.
        /// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			// Writes a CR LF after the end tag, so the next output starts on a new line.
			this.GenTestDataOut(sbXml, sTag ); sbXml.Append('\r', '\n');
		}		
  
		internal void GenTestDataOut(XmlStreamWriter sbXml,string sTag)
		{
            int iCt = 5 + sTag.Length;
			sbXml.SingleLineTagApply((UInt32)iCt);
				sbXml.Append('<'); sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
			
				//MEMORY-SECTION↨*↨List
                if (this.m_MEMORY_SECTION != null)
                {
                    // Null entries are skipped, so a list holding only nulls writes just the open
                    // and end tags.
                    foreach (MEMORY_SECTION o in this.m_MEMORY_SECTION)
                    {
                        if (o != null)
                        {
                            o.ToXml(sbXml, "MEMORY-SECTION", "MEMORY-SECTION");
                        }
                    }
				}
				sbXml.AppendEndTag(sTag);

		} //end-GenTestDataOut 

        /// <summary> Create an instance of this object from sXml. 	
        /// </summary>
        public static RESOURCE_CONSUMPTIONMEMORY_SECTIONS FromXml(String sXml)
        {
            // The using block disposes the scanner even if parsing throws; the returned end-tag
            // flag is ignored.
            using (XmlScanner reader = new XmlScanner(sXml, "MEMORY-SECTIONS", false))
            {

				bool bScanEndTag;
                RESOURCE_CONSUMPTIONMEMORY_SECTIONS ret = GenTestDataIn(reader, out bScanEndTag);
                return ret;
            }
        }

        /// <summary>
        /// Expects xmlPos just past the element name in the open tag, as this method leaves it for
        /// each child. The out flag tells the caller whether a closing tag follows.
        /// </summary>
        internal static unsafe RESOURCE_CONSUMPTIONMEMORY_SECTIONS GenTestDataIn
            (
             XmlScanner reader, 
                out bool bScanEndTag)
        {
            RESOURCE_CONSUMPTIONMEMORY_SECTIONS ret			= new RESOURCE_CONSUMPTIONMEMORY_SECTIONS();
            bScanEndTag										= true;
			// A '>' here ends the open tag and is consumed; otherwise ScanEnd4start's result
			// decides, and false skips the children.
			if( 	reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
            else											bScanEndTag	= reader.ScanEnd4start();
	
			if(bScanEndTag )									//Process current element: MEMORY-SECTIONS
			{
				// Pushed once for the whole loop, since only one kind of child is possible, and
				// popped after the loop ends.
				reader.LOOP_Count										+=1;
				reader.LOOP_Desc[reader.LOOP_Count]                     = "MEMORY-SECTION";
				for(;;) //choice
				{
					reader.AfterIgnoreText();
					// One more than the 15 characters compared next: '<' plus the 14-character
					// name.
					reader.CountAndStopAtEnd( 15 + 1 );

					// After the quick first-letter test, three Int64 reads (four characters each)
					// and one Int32 read (two characters) cover the 14 name characters at offsets
					// 1 to 14.
					if (		   (reader.xmlR[ reader.xmlPos  ] == '<' )
						&& (reader.xmlR[ reader.xmlPos +  1 ] == 'M' )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  1))[0] == 0x004F004D0045004D )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  5))[0] == 0x0053002D00590052 )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  9))[0] == 0x0049005400430045 )
						&& ((Int32*)(reader.xmlR + reader.xmlPos + 13))[0] == 0x004E004F
						&& reader.AtEnd( 14 + 1) )													
					{
						reader.xmlPos				+= 15;
						// Created on the first match only, so an element without sections leaves
						// the list null.
						if( ret.m_MEMORY_SECTION == null )	    ret.m_MEMORY_SECTION    = new List<MEMORY_SECTION>();
					
						bool bScanEnd;
						// The child's result is added exactly as returned.
						ret.m_MEMORY_SECTION.Add( ValreRex.ASLL.MEMORY_SECTION.GenTestDataIn(reader, out bScanEnd) );						

						if( bScanEnd )
						{
							// Two characters before the name plus its 14 gives 16.
							reader.CountAndStopAtEnd( 16 + 1 );
							// The Int32 read covers the two leading characters, and the name is
							// compared from offset 2; any difference goes to ReportCloseMismatch.
							if(		  (((Int32*)(reader.xmlR + reader.xmlPos))[0] != 0x002F003C)
								|| (((Int64*)(reader.xmlR + reader.xmlPos +  2))[0] != 0x004F004D0045004D)
								|| (((Int64*)(reader.xmlR + reader.xmlPos +  6))[0] != 0x0053002D00590052)
								|| (((Int64*)(reader.xmlR + reader.xmlPos + 10))[0] != 0x0049005400430045)
								|| (((Int32*)(reader.xmlR + reader.xmlPos + 14))[0] != 0x004E004F) )
								reader.ReportCloseMismatch("MEMORY-SECTION");
							
							reader.xmlPos				+= 16;
							if( reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
							else 										reader.ScanEnd4end();
						}
					}
					else break;	
				}
                // Releases spare capacity once no more sections will be added.
                if (ret.m_MEMORY_SECTION != null) ret.m_MEMORY_SECTION.TrimExcess();   

				reader.LOOP_Count										-=1;
				reader.AfterIgnoreText();
			}
			else
			{
				reader.AfterIgnoreText();
			}

			return ret;

		} //end-GenTestDataIn 
    }

} //end-ValreRex.ASLL
