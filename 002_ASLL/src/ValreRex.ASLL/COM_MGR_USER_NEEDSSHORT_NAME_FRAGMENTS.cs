using DataDef = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{            
    public partial class COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
    {// ITEM: COM_MGR_USER_NEEDS.SHORT_NAME_FRAGMENTS

        #region Sub-Tags

        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

        #endregion Sub-Tags

        #region XML Serializer and Deserializer

        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        { 
            ToXmlBase(sbXml, sTag); 
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag) 
        {
            int iAllocLen = sTag.Length + 5;
            sbXml.EnsureAllocatedBytes((uint) iAllocLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');

            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {    
                    if (item!=null) {                    
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

		/// <summary>
		/// Parses the given XML specification and constructs a corresponding AUTOSAR object
		/// structure. This method is a convience routine that ensures that the given XML
		/// specification has a corresponding root tag. If root tag is verified, it then
		/// invokes FromXmlBase to do the actual work.
		/// </summary>
		/// <param name="sXml">String con tentaining the XML specification to parse.</param>
		/// <returns>Returns an instance of class constructed from the XML specification.</returns>
		public static COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            using (DataDef dd = new DataDef(sXml, "SHORT-NAME-FRAGMENTS", false)) 
            { 
			    bool bScanEndTag;
			    return FromXmlBase(dd, out bScanEndTag); 
            }
		}

        internal unsafe static COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromXmlBase(DataDef dd, out bool bScanEndTag)
		{// ITEM: COM_MGR_USER_NEEDS.SHORT_NAME_FRAGMENTS

            // Allocate the new instance ...
            COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS inst = new COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS();
            
            // Check for TAG END indication 
            bScanEndTag = true;
            if (dd.Buf[dd.index] == '>')   // TAG END marker!
                dd.index += 1;
            else
                bScanEndTag = dd.ScanTagEnd();
            
            if (bScanEndTag)
            {
                dd.PushTag("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    dd.SkipWhite();

                    dd.EnsureAvailable(21);
                    
                    // Check for start tag of SHORT-NAME-FRAGMENT
                    if (dd.Buf[dd.index] == '<' && dd.Buf[dd.index+1] == 'S' && (
                        dd.CmpUInt64(dd.index + 1 ,0x0052004F00480053) ==0&&              // Non-Qualified Start Tag check
                        dd.CmpUInt64(dd.index + 5 ,0x0041004E002D0054) ==0&&
                        dd.CmpUInt64(dd.index + 9 ,0x0046002D0045004D) ==0&&
                        dd.CmpUInt64(dd.index + 13 ,0x004D004700410052) ==0&&
                        dd.CmpUInt32(dd.index + 17 , 0x004E0045) ==0&& dd.CmpUInt16(dd.index + 19 , 0x54)==0 ) 
                        && dd.EndsTagContent(20))
                    {// SHORT_NAME_FRAGMENT
                        // Skip past current tag ... 
                        dd.index += 20;

						// Ensure the container is allocated ...
						if (inst.m_SHORT_NAME_FRAGMENT == null)
							inst.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    
						// Allocate a new child and recursive invoke ourself to allow child to parse from the given reader and add child to the container
                        bool bTagClosed;
						inst.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlBase(dd, out bTagClosed)); 
                            
                        // Check for TAG END indication 
                        if (bTagClosed)
                        {
                            dd.EnsureAvailable(22);
                            if (((uint)(dd.Buf[dd.index]-'<') | (uint)(dd.Buf[dd.index+1]-'/') | dd.CmpUInt64(dd.index + 2 ,0x0052004F00480053) | dd.CmpUInt64(dd.index + 6 ,0x0041004E002D0054) | dd.CmpUInt64(dd.index + 10 ,0x0046002D0045004D) | dd.CmpUInt64(dd.index + 14 ,0x004D004700410052) | dd.CmpUInt32(dd.index + 18 , 0x004E0045) | dd.CmpUInt16(dd.index + 20 , 0x54))!=0)
                                dd.TagEndError("SHORT-NAME-FRAGMENT");
    						dd.index += 21;
                            
                            if (dd.Buf[dd.index] == '>')
                            {
                                dd.index += 1;
                            }
                            else
                            { 
                                dd.ScanTagEnd(); 
                            }
                        }    
					}
					else // end if child node
						break;
				}

				if (inst.m_SHORT_NAME_FRAGMENT != null)
					inst.m_SHORT_NAME_FRAGMENT.TrimExcess();

                dd.PopTag(); 
                dd.SkipWhite();
            }
            else
			{
                dd.SkipWhite();
            }

            return inst;
		}        
        #endregion XML Serializer and Deserializer
	}    
}
