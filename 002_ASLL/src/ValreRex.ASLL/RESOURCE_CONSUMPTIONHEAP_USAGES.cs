/*
 * Reads and writes a HEAP-USAGES element whose children are MEASURED-HEAP-USAGE,
 * ROUGH-ESTIMATE-HEAP-USAGE and WORST-CASE-HEAP-USAGE elements, mixed in any order and kept as one
 * list. GenTestDataOut writes the open tag, hands each list item to its own type's ToXml, and
 * closes the tag. FromXml wraps a string in a scanner and calls GenTestDataIn. GenTestDataIn walks
 * the scanner's raw character buffer with pointer reads, matching child tag names in place. It
 * delegates each child body to that type's GenTestDataIn, then checks the child's closing tag
 * itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONHEAP_USAGES;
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
    public partial class RESOURCE_CONSUMPTIONHEAP_USAGES {

        /// <summary>
        /// Children in document order, mixing the three element types. GenTestDataIn creates the
        /// list only when it adds the first child, so an element read with no children leaves this
        /// null.
        /// </summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MEASURED-HEAP-USAGE", typeof(MEASURED_HEAP_USAGE), 
                                   Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ROUGH-ESTIMATE-HEAP-USAGE", typeof(ROUGH_ESTIMATE_HEAP_USAGE), 
                                   Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("WORST-CASE-HEAP-USAGE", typeof(WORST_CASE_HEAP_USAGE), 
                                   Order=3)]
        public System.Collections.Generic.List<ARIdentifiable> Choice {
            get {
                return this.m_Choice;
            }
            set {
                this.m_Choice = value;
            }
        }

        /// <summary> Serialize this object to sbXml.
        /// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			// The trailing CR LF follows the end tag, so whatever is written next starts on a
			// fresh line.
			this.GenTestDataOut(sbXml, sTag ); sbXml.Append('\r', '\n');
		}		
  
		/// <summary>
		/// Writes the open tag and a line break, then every child, then the end tag. An entry that
		/// is null or is none of the three types writes nothing.
		/// </summary>
		internal void GenTestDataOut(XmlStreamWriter sbXml,string sTag)
		{
            // Computed from the tag alone before anything is appended; for "HEAP-USAGES" (11
            // characters) it passes 16.
            int iCt = 5 + sTag.Length;
			sbXml.SingleLineTagApply((UInt32)iCt);
				sbXml.Append('<'); sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
			
				//Choice↨*↨List
                if (this.m_Choice != null)
                {
                    foreach (ARIdentifiable o in this.m_Choice)
                    {
                        // Each item is tested against all three types with separate casts rather
                        // than else-if, and goes to the branch whose type it has.
                        MEASURED_HEAP_USAGE ty1 = o as MEASURED_HEAP_USAGE;
                        if (ty1 != null)
                        {
                            ty1.ToXml(sbXml, "MEASURED-HEAP-USAGE", "MEASURED-HEAP-USAGE");
                        }
                        ROUGH_ESTIMATE_HEAP_USAGE ty2 = o as ROUGH_ESTIMATE_HEAP_USAGE;
                        if (ty2 != null)
                        {
                            ty2.ToXml(sbXml, "ROUGH-ESTIMATE-HEAP-USAGE", "ROUGH-ESTIMATE-HEAP-USAGE");
                        }
                        WORST_CASE_HEAP_USAGE ty3 = o as WORST_CASE_HEAP_USAGE;
                        if (ty3 != null)
                        {
                            ty3.ToXml(sbXml, "WORST-CASE-HEAP-USAGE", "WORST-CASE-HEAP-USAGE");
                        }
                    }
				}
				sbXml.AppendEndTag(sTag);

		} //end-GenTestDataOut 

        /// <summary> Create an instance of this object from sXml. 	
        /// </summary>
        public static RESOURCE_CONSUMPTIONHEAP_USAGES FromXml(String sXml)
        {
            // The scanner is built over the whole string with the root name, and the using block
            // disposes it even if parsing throws; the end-tag flag returned by GenTestDataIn is
            // not used here.
            using (XmlScanner reader = new XmlScanner(sXml, "HEAP-USAGES", false))
            {

				bool bScanEndTag;
                RESOURCE_CONSUMPTIONHEAP_USAGES ret = GenTestDataIn(reader, out bScanEndTag);
                return ret;
            }
        }

        /// <summary>
        /// Expects xmlPos to sit just past the element name in the open tag, the position this
        /// method itself leaves before calling each child's GenTestDataIn. The out flag is true
        /// when the element has content, and so a closing tag, which the caller must then match and
        /// skip.
        /// </summary>
        internal static unsafe RESOURCE_CONSUMPTIONHEAP_USAGES GenTestDataIn
            (
             XmlScanner reader, 
                out bool bScanEndTag)
        {
            RESOURCE_CONSUMPTIONHEAP_USAGES ret				= new RESOURCE_CONSUMPTIONHEAP_USAGES();
            bScanEndTag										= true;
			// A '>' right after the name means the open tag has ended, so it is consumed and the
			// content is read. Otherwise ScanEnd4start decides, and a false result skips all child
			// parsing.
			if( 	reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
            else											bScanEndTag	= reader.ScanEnd4start();
	
			if(bScanEndTag )									//Process current element: HEAP-USAGES
			{
				// Each pass reads at most one child, trying the three names in a fixed order; the
				// first that matches wins, and a pass with no match ends the loop.
				for(;;) //sequence of set or choice
				{
					// Skips ignorable text before each child, so the tag tests below start at a
					// character that can be '<'.
					reader.AfterIgnoreText();

					// Reset on every pass; after the three attempts it is non-null only if this
					// pass read a child.
					ARIdentifiable MEASURED_HEAP_USAGEArrayItem			= null;

					// Pushes a description of the alternative being tried. It is popped again once
					// the attempt is over, whether or not it matched.
					reader.LOOP_Count++;
					reader.LOOP_Desc[reader.LOOP_Count]		= "MEASURED-HEAP-USAGE";
					// The argument is one more than the open-tag text compared next: '<' plus the
					// 19-character name gives 20.
					reader.CountAndStopAtEnd( 20 + 1 );

					// The single-character test on the first letter rejects most other tags before
					// the wide reads. Each Int64 read covers four 2-byte characters, the Int32 two
					// and the Int16 one, so offsets 1 to 19 cover the whole name. AtEnd is asked
					// about the offset just past it.
					if (			   (reader.xmlR[ reader.xmlPos  ] == '<' )
						&& (reader.xmlR[ reader.xmlPos +  1 ] == 'M' )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  1))[0] == 0x005300410045004D )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  5))[0] == 0x0044004500520055 )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  9))[0] == 0x004100450048002D )
						&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 13))[0] == 0x00530055002D0050 )
						&& ((Int32*)(reader.xmlR + reader.xmlPos + 17))[0] == 0x00470041
						&& ((Int16*)(reader.xmlR + reader.xmlPos + 19))[0] == 'E'
						&& reader.AtEnd( 19 + 1) )
					{
						// Moves past '<' and the 19-character name, leaving xmlPos where the
						// child's GenTestDataIn expects it.
						reader.xmlPos				+= 20;
						if( MEASURED_HEAP_USAGEArrayItem != null )	throw new XmlScanException(Error.WrongElementInArray,"MEASURED-HEAP-USAGE",reader.FileLoc);
					
						bool bScanEnd;

						MEASURED_HEAP_USAGEArrayItem			= MEASURED_HEAP_USAGE.GenTestDataIn(reader, out bScanEnd);
						// Only when the child reported content does a closing tag follow that must
						// be matched here.
						if( bScanEnd )
						{
							// 21 is the two characters before the name plus its 19 characters.
							reader.CountAndStopAtEnd( 21 + 1 );
							// The Int32 read covers the two characters before the name, and the
							// name is then compared from offset 2. Any difference is passed to
							// ReportCloseMismatch with the expected name.
							if(		  (((Int32*)(reader.xmlR + reader.xmlPos))[0] != 0x002F003C)
								|| (((Int64*)(reader.xmlR + reader.xmlPos +  2))[0] != 0x005300410045004D)
								|| (((Int64*)(reader.xmlR + reader.xmlPos +  6))[0] != 0x0044004500520055)
								|| (((Int64*)(reader.xmlR + reader.xmlPos + 10))[0] != 0x004100450048002D)
								|| (((Int64*)(reader.xmlR + reader.xmlPos + 14))[0] != 0x00530055002D0050)
								|| (((Int32*)(reader.xmlR + reader.xmlPos + 18))[0] != 0x00470041)
								|| (((Int16*)(reader.xmlR + reader.xmlPos + 20))[0] != 'E'      ) )
								reader.ReportCloseMismatch("MEASURED-HEAP-USAGE");
							
							// Skips to just past the name in the closing tag. A '>' there is
							// consumed directly; anything else is left to ScanEnd4end.
							reader.xmlPos				+= 21;
							if( reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
							else 										reader.ScanEnd4end();
						}
					}
					reader.LOOP_Count--;
					
					// Tried only when the first alternative did not match on this pass.
					if( MEASURED_HEAP_USAGEArrayItem == null )
					{
						reader.LOOP_Count++;
						reader.LOOP_Desc[reader.LOOP_Count]		= "ROUGH-ESTIMATE-HEAP-USAGE";
						// '<' plus the 25-character name gives 26, plus one.
						reader.CountAndStopAtEnd( 26 + 1 );

						if (		   (reader.xmlR[ reader.xmlPos  ] == '<' )
							&& (reader.xmlR[ reader.xmlPos +  1 ] == 'R' )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  1))[0] == 0x00470055004F0052 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  5))[0] == 0x00530045002D0048 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  9))[0] == 0x0041004D00490054 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 13))[0] == 0x0048002D00450054 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 17))[0] == 0x002D005000410045 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 21))[0] == 0x0047004100530055 )
							&& ((Int16*)(reader.xmlR + reader.xmlPos + 25))[0] == 'E'
							&& reader.AtEnd( 25 + 1) )
						{
							// Skips '<' and the 25-character name.
							reader.xmlPos				+= 26;
							if( MEASURED_HEAP_USAGEArrayItem != null )	throw new XmlScanException(Error.WrongElementInArray,"ROUGH-ESTIMATE-HEAP-USAGE",reader.FileLoc);
					
							bool bScanEnd;

							MEASURED_HEAP_USAGEArrayItem			= ROUGH_ESTIMATE_HEAP_USAGE.GenTestDataIn(reader, out bScanEnd);
							if( bScanEnd )
							{
								// Two characters before the name plus 25 gives 27.
								reader.CountAndStopAtEnd( 27 + 1 );
								if(		  (((Int32*)(reader.xmlR + reader.xmlPos))[0] != 0x002F003C)
									|| (((Int64*)(reader.xmlR + reader.xmlPos +  2))[0] != 0x00470055004F0052)
									|| (((Int64*)(reader.xmlR + reader.xmlPos +  6))[0] != 0x00530045002D0048)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 10))[0] != 0x0041004D00490054)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 14))[0] != 0x0048002D00450054)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 18))[0] != 0x002D005000410045)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 22))[0] != 0x0047004100530055)
									|| (((Int16*)(reader.xmlR + reader.xmlPos + 26))[0] != 'E'      ) )
									reader.ReportCloseMismatch("ROUGH-ESTIMATE-HEAP-USAGE");
							
								// Moves past the two leading characters and the 25-character name
								// of the closing tag.
								reader.xmlPos				+= 27;
								if( reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
								else 										reader.ScanEnd4end();
							}
						}
						reader.LOOP_Count--;
					}
					
					// Tried only when neither earlier alternative matched.
					if( MEASURED_HEAP_USAGEArrayItem == null )
					{
						reader.LOOP_Count++;
						reader.LOOP_Desc[reader.LOOP_Count]		= "WORST-CASE-HEAP-USAGE";
						// '<' plus the 21-character name gives 22, plus one.
						reader.CountAndStopAtEnd( 22 + 1 );

						if (		   (reader.xmlR[ reader.xmlPos  ] == '<' )
							&& (reader.xmlR[ reader.xmlPos +  1 ] == 'W' )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  1))[0] == 0x00530052004F0057 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  5))[0] == 0x00410043002D0054 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos +  9))[0] == 0x0048002D00450053 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 13))[0] == 0x002D005000410045 )
							&& ( ((Int64*)(reader.xmlR + reader.xmlPos + 17))[0] == 0x0047004100530055 )
							&& ((Int16*)(reader.xmlR + reader.xmlPos + 21))[0] == 'E'
							&& reader.AtEnd( 21 + 1) )
						{
							// Skips '<' and the 21-character name.
							reader.xmlPos				+= 22;
							if( MEASURED_HEAP_USAGEArrayItem != null )	throw new XmlScanException(Error.WrongElementInArray,"WORST-CASE-HEAP-USAGE",reader.FileLoc);
					
							bool bScanEnd;

							MEASURED_HEAP_USAGEArrayItem			= WORST_CASE_HEAP_USAGE.GenTestDataIn(reader, out bScanEnd);
							if( bScanEnd )
							{
								// Two characters before the name plus 21 gives 23.
								reader.CountAndStopAtEnd( 23 + 1 );
								if(		  (((Int32*)(reader.xmlR + reader.xmlPos))[0] != 0x002F003C)
									|| (((Int64*)(reader.xmlR + reader.xmlPos +  2))[0] != 0x00530052004F0057)
									|| (((Int64*)(reader.xmlR + reader.xmlPos +  6))[0] != 0x00410043002D0054)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 10))[0] != 0x0048002D00450053)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 14))[0] != 0x002D005000410045)
									|| (((Int64*)(reader.xmlR + reader.xmlPos + 18))[0] != 0x0047004100530055)
									|| (((Int16*)(reader.xmlR + reader.xmlPos + 22))[0] != 'E'      ) )
									reader.ReportCloseMismatch("WORST-CASE-HEAP-USAGE");
							
								// Moves past the two leading characters and the 21-character name
								// of the closing tag.
								reader.xmlPos				+= 23;
								if( reader.xmlR[ reader.xmlPos  ] == '>' )	reader.xmlPos += 1;
								else 										reader.ScanEnd4end();
							}
						}
						reader.LOOP_Count--;
					}
						
					// No known child start here, so the children are over and the loop ends,
					// leaving the position at whatever follows them.
					if( MEASURED_HEAP_USAGEArrayItem == null )
						break;	

			        // The list is created lazily, so Choice stays null until the first child is
			        // read.
			        if (ret.m_Choice == null) ret.m_Choice = new List<ARIdentifiable>();
					ret.m_Choice.Add( MEASURED_HEAP_USAGEArrayItem );
				} //for ever
                // Drops spare list capacity once reading is finished.
                if (ret.m_Choice != null) ret.m_Choice.TrimExcess(); 
				// Both branches end by skipping ignorable text, so the caller always resumes at
				// the next meaningful character.
				reader.AfterIgnoreText();

			}
			else
			{
				reader.AfterIgnoreText();
			}

			// Returned even when empty; an element without children yields an object whose Choice
			// is null.
			return ret;

		} //end-GenTestDataIn 
    }

} //end-ValreRex.ASLL
