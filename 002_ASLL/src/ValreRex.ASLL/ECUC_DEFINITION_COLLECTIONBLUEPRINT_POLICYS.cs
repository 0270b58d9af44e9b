/*
 * Reads and writes an element whose children are an ordered mix of three blueprint-policy types,
 * all kept in one list of ARObjectBase. ToXml writes the open tag, lets each list entry write
 * itself under the tag that fits its runtime type, then closes the tag. FromXml wraps the text in
 * a scanner and hands it to frz. frz reads children in a loop until the next input matches none of
 * the three element checks, and it creates the list only once a first child is found.
 */
using ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;


using XH = ValreRex.Xml.Helper;
namespace ValreRex.ASLL{
public partial class ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS {
                                            /// <summary>
                                            /// Holds the children in document order; stays null
                                            /// when there are none, and writing skips it in that
                                            /// case.
                                            /// </summary>
                                            protected List<ARObjectBase> m_Choice;
           public List<ARObjectBase> Choice{get{return m_Choice;} set{ m_Choice = value;}}
                                                                    

    /// <summary>
    /// Adds CR LF after the closing tag; fry alone writes the element without that trailing line
    /// break.
    /// </summary>
    public void ToXml(XH.XmlStreamWriter sbXml, string sTag ){    fry ( sbXml , sTag ); sbXml.Append( '\r','\n');}
    internal void fry(XH.XmlStreamWriter sbXml, string sTag ){
        // Reserves room for '<', the tag, '>' and CR LF, which is 4 characters plus the tag
        // length, so the reserved 5 plus the length is enough.
        int capacityXml = 5+ sTag.Length;
        sbXml.Ensure( (uint)(capacityXml) );
        sbXml.Append( '<' );sbXml.Append(sTag);sbXml.Append('>','\r','\n');
        
        // The type tests pick the element name, so every entry is written under its own tag; null
        // entries and entries of any other type are skipped silently.
        if ( m_Choice != null) foreach (var obj in m_Choice){ if (obj is BLUEPRINT_POLICY_LIST x){  x.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST"); }
        else if (obj is BLUEPRINT_POLICY_NOT_MODIFIABLE y){  y.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE"); }
        else if (obj is BLUEPRINT_POLICY_SINGLE z){  z.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE"); }
                                 }
        
                sbXml.CloseTag(sTag);
    }

    public static ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS FromXml(string sXml)
    {
        // The using block disposes the scanner on return or on an exception; the end-tag flag from
        // frz is not used here.
        using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false)){ bool bScan; return frz(s, out bScan); }
    }
    /// <summary>
    /// Parses from the scanner's current position; bScanEndTag tells the caller whether a start tag
    /// with content was read, so that it knows whether a matching end tag must follow.
    /// </summary>
    unsafe internal static ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS frz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS obj = new ValreRex.ASLL.ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS();
        bScanEndTag = true;
        
        // A '>' at the cursor means the start tag is already complete; otherwise ScanBeginTag
        // finishes it, and when it returns false no children are read and m_Choice stays null.
        if ( s.m_pTagBegin[s.m_iRun] == '>') s.m_iRun++;
        else bScanEndTag = s.ScanBeginTag();
        if (bScanEndTag)
        {
            // Each pass reads at most one child; with two children before the parent's end tag the
            // loop runs three times, and the third pass matches nothing and breaks.
            while(true){
                s.ScanWhiteCharactersOrComments();
                ARObjectBase data = null;
                // Every attempt is bracketed by StackPush and StackPop, and the pop runs whether
                // or not the tag matched.
                s.StackPush("BLUEPRINT-POLICY-LIST");
                s.Ensure(23);
                            // The unsafe reads compare the characters at the cursor with fixed
                            // constants, one character at a time and in wider chunks; the OR of
                            // all differences is zero only when every chunk matches, and Match(22)
                            // then checks what follows. Ensure is called beforehand so the
                            // lookahead these reads touch is available.
                            if (s.m_pTagBegin[s.m_iRun]  == '<' && s.m_pTagBegin[s.m_iRun+ 18] == 76 && ( 
                ( 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 1 )))[0] - 19422138470236226 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 5 )))[0] - 21955361721417808 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 9 )))[0] - 22236866760474708 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 13 )))[0] - 25051560694841420 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 17 )))[0] - 23362736604577837 | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 21 )))[0] - 84 ) == 0) &&  s.Match(22) )
            { s.m_iRun+=22;
                                    if (data != null) throw new XH.XmlScanException(XH.Error.OnlyOneChoiceAllowed,"BLUEPRINT-POLICY-LIST" , s.m_iLine);
                
                bool data_0 = new bool();
                // The child parser continues from just past the tag name and reports in data_0
                // whether it read content, and therefore whether an end tag is expected.
                data = BLUEPRINT_POLICY_LIST.aww(s, out data_0 );
                
                if ( data_0 ) // was a start tag complete
                {
                s.Ensure(24);
                 // The end-tag check covers 23 positions, one more than the 22 skipped after the
                 // start tag, and reuses the start tag's constants shifted by one position.
                 if ( ( 
                ( 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 0 )))[0] - (47<<16|60) | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 2 )))[0] - 19422138470236226 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 6 )))[0] - 21955361721417808 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 10 )))[0] - 22236866760474708 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 14 )))[0] - 25051560694841420 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 18 )))[0] - 23362736604577837 | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 22 )))[0] - 84 ) != 0) )
                         s.MalFormed("BLUEPRINT-POLICY-LIST");
                // Steps past the end-tag name; a '>' right there is consumed directly, otherwise
                // the scanner handles comments, whitespace and the tag end.
                s.m_iRun +=  23;
                if (s.m_pTagBegin[s.m_iRun] == '>') s.m_iRun++;
                else s.ScanComment_Tagend_Ws();
                } // start tag complete
                }
                s.StackPop();
                // Tried only when the earlier check found nothing, so the three checks run in a
                // fixed order and at most one child is taken per pass.
                if (data == null)
                {
                s.Ensure(33);
                s.StackPush("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                 if (s.m_pTagBegin[s.m_iRun]  == '<' && s.m_pTagBegin[s.m_iRun+ 18] == 78 && ( 
                ( 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 1 )))[0] - 19422138470236226 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 5 )))[0] - 21955361721417808 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 9 )))[0] - 22236866760474708 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 13 )))[0] - 25051560694841420 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 17 )))[0] - 23644237351223341 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 21 )))[0] - 19140637723787309 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 25 )))[0] - 18296187023392841 | 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 29 )))[0] - (76<<16|66) | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 31 )))[0] - 69 ) == 0) &&  s.Match(32) )
            { s.m_iRun+=32;
                                    if (data != null) throw new XH.XmlScanException(XH.Error.OnlyOneChoiceAllowed,"BLUEPRINT-POLICY-NOT-MODIFIABLE" , s.m_iLine);
                
                bool data_1 = new bool();
                data = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out data_1 );
                
                if ( data_1 ) // was a start tag complete
                {
                s.Ensure(34);
                 if ( ( 
                ( 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 0 )))[0] - (47<<16|60) | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 2 )))[0] - 19422138470236226 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 6 )))[0] - 21955361721417808 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 10 )))[0] - 22236866760474708 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 14 )))[0] - 25051560694841420 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 18 )))[0] - 23644237351223341 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 22 )))[0] - 19140637723787309 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 26 )))[0] - 18296187023392841 | 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 30 )))[0] - (76<<16|66) | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 32 )))[0] - 69 ) != 0) )
                         s.MalFormed("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                s.m_iRun +=  33;
                if (s.m_pTagBegin[s.m_iRun] == '>') s.m_iRun++;
                else s.ScanComment_Tagend_Ws();
                } // start tag complete
                }
                s.StackPop();
                }
                // Same pattern for the third type, with a 24-character name and a 25-character
                // end-tag check.
                if (data == null)
                {
                s.Ensure(25);
                s.StackPush("BLUEPRINT-POLICY-SINGLE");
                 if (s.m_pTagBegin[s.m_iRun]  == '<' && s.m_pTagBegin[s.m_iRun+ 18] == 83 && ( 
                ( 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 1 )))[0] - 19422138470236226 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 5 )))[0] - 21955361721417808 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 9 )))[0] - 22236866760474708 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 13 )))[0] - 25051560694841420 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 17 )))[0] - 21955361721483309 | 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 21 )))[0] - (76<<16|71) | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 23 )))[0] - 69 ) == 0) &&  s.Match(24) )
            { s.m_iRun+=24;
                                    if (data != null) throw new XH.XmlScanException(XH.Error.OnlyOneChoiceAllowed,"BLUEPRINT-POLICY-SINGLE" , s.m_iLine);
                
                bool data_1 = new bool();
                data = BLUEPRINT_POLICY_SINGLE.awy(s, out data_1 );
                
                if ( data_1 ) // was a start tag complete
                {
                s.Ensure(26);
                 if ( ( 
                ( 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 0 )))[0] - (47<<16|60) | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 2 )))[0] - 19422138470236226 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 6 )))[0] - 21955361721417808 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 10 )))[0] - 22236866760474708 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 14 )))[0] - 25051560694841420 | 
                    ((long*)(s.m_pTagBegin+s.m_iRun+( 18 )))[0] - 21955361721483309 | 
                    ((uint*)(s.m_pTagBegin+s.m_iRun+( 22 )))[0] - (76<<16|71) | 
                    ((ushort*)(s.m_pTagBegin+s.m_iRun+( 24 )))[0] - 69 ) != 0) )
                         s.MalFormed("BLUEPRINT-POLICY-SINGLE");
                s.m_iRun +=  25;
                if (s.m_pTagBegin[s.m_iRun] == '>') s.m_iRun++;
                else s.ScanComment_Tagend_Ws();
                } // start tag complete
                }
                s.StackPop();
                }
                // No check matched, so the cursor is at something other than a known child,
                // normally the parent's end tag, which is left for the caller.
                if (data == null) 
                {
                    break;
                }
                
                
                
                
                // The list is created only on the first child, so an element without children
                // yields a null list rather than an empty one.
                if (obj.m_Choice == null) obj.m_Choice=new List<ARObjectBase>();
                obj.m_Choice.Add(data);
                
                 
            } // while;
            
            // Drops unused list capacity once all children are read.
            if (obj.m_Choice != null) obj.m_Choice.TrimExcess();
            s.ScanWhiteCharactersOrComments();
        }else{
            s.ScanWhiteCharactersOrComments();
        }
        
        return obj;
    }
            }
} // namespace end
