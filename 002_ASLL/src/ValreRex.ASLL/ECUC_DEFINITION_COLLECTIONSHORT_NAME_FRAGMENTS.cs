/*
 * Reads and writes an element that holds a repeated list of short-name-fragment children. The
 * writer emits the open tag, each non-null fragment and then the closing tag. The reader advances
 * a scanner cursor, adding one fragment per matching child tag, and stops at the first position
 * that does not match. As with the other collection, the list stays null until a first fragment is
 * read.
 */
using ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;


using XH = ValreRex.Xml.Helper;
namespace ValreRex.ASLL{
public partial class ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS {
                            /// <summary>
                            /// Fragments in document order; null means none were read or set.
                            /// </summary>
                            protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
           public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{get{return m_SHORT_NAME_FRAGMENT;} set{ m_SHORT_NAME_FRAGMENT = value;}}

    /// <summary>
    /// Adds CR LF after the closing tag, which frw alone does not write.
    /// </summary>
    public void ToXml(XH.XmlStreamWriter sbXml, string sTag ){    frw ( sbXml , sTag ); sbXml.Append( '\r','\n');}
    internal void frw(XH.XmlStreamWriter sbXml, string sTag ){
        int capacityXml = 5+ sTag.Length;
        sbXml.Ensure( (uint)(capacityXml) );
        sbXml.Append( '<' );sbXml.Append(sTag);sbXml.Append('>','\r','\n');
        
        // Null entries are skipped, so a list holding only nulls writes an empty element.
        if ( m_SHORT_NAME_FRAGMENT != null) foreach (var obj in m_SHORT_NAME_FRAGMENT){ if ( obj != null) obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
        
                sbXml.CloseTag(sTag);
    }

    /// <summary>
    /// Wraps the text in a scanner that is disposed on exit and discards the end-tag flag.
    /// </summary>
    public static ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)){ bool bScan; return frx(s, out bScan); }
    }
    /// <summary>
    /// Sets bScanEndTag from ScanBeginTag unless the start tag already ended with '&gt;' at the
    /// cursor; a false result skips the loop.
    /// </summary>
    unsafe internal static ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS frx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS obj = new ValreRex.ASLL.ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        
        if ( s.m_pTagBegin[s.m_iRun] == '>') s.m_iRun++;
        else bScanEndTag = s.ScanBeginTag();
        if (bScanEndTag)
        {
            // Pushed once for the whole loop rather than per child, and popped after the loop
            // ends.
            s.StackPush("SHORT-NAME-FRAGMENT");
            while(true){
                s.ScanWhiteCharactersOrComments();
                bool data_1;
                s.Ensure(21);
                            // Compares the characters at the cursor against fixed constants, and
                            // Match(20) then checks what follows the 20 characters that are
                            // skipped on success.
                            if (s.m_pTagBegin[s.m_iRun]  == '<' && s.m_pTagBegin[s.m_iRun+ 1] == 83 && ( 
                ( 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 1 )))[0] - 23081287397408851 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 5 )))[0] - 18296208496590932 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 9 )))[0] - 19703441647796301 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 13 )))[0] - 21673878153658450 | 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 17 )))[0] - (78<<16|69) | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 19 )))[0] - 84 ) == 0) &&  s.Match(20) )
            { s.m_iRun+=20;
                                    if (obj.m_SHORT_NAME_FRAGMENT == null) obj.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
                // The parser's result is added even before the end tag is checked; data_1 reports
                // whether content was read and an end tag must follow.
                obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out data_1 ));
                
                if ( data_1 ) // was a start tag complete
                {
                s.Ensure(22);
                 // Checks 21 positions, one more than the 20 skipped after the start tag, then
                 // steps past them.
                 if ( ( 
                ( 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 0 )))[0] - (47<<16|60) | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 2 )))[0] - 23081287397408851 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 6 )))[0] - 18296208496590932 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 10 )))[0] - 19703441647796301 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 14 )))[0] - 21673878153658450 | 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 18 )))[0] - (78<<16|69) | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 20 )))[0] - 84 ) != 0) )
                         s.MalFormed("SHORT-NAME-FRAGMENT");
                s.m_iRun +=  21;
                if (s.m_pTagBegin[s.m_iRun] == '>') s.m_iRun++;
                else s.ScanComment_Tagend_Ws();
                } // start tag complete
                }else{break;} 
            } // while;
            
            // Drops unused capacity; when no fragment was found the list stays null.
            if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.StackPop();
            s.ScanWhiteCharactersOrComments();
        }else{
            s.ScanWhiteCharactersOrComments();
        }
        
        return obj;
    }
            }
} // namespace end
