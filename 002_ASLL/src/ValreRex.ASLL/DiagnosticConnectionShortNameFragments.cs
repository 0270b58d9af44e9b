/*
 * Reads and writes a SHORT-NAME-FRAGMENTS container holding SHORT_NAME_FRAGMENT children,
 * following the same pattern as the FUNCTIONAL-REQUEST-REFS container. ToXmlContent writes the
 * container tag around each non-null child, and each child is written with both tag and type
 * "SHORT-NAME-FRAGMENT". FromXml opens a scanner on the string, and ScanXml loops over child start
 * tags, hands each child to SHORT_NAME_FRAGMENT.aef and checks the child's closing tag itself. The
 * scanner's position and counter are shared with that call.
 */
using ValreRex.Xml.Dialects.File_DiagnosticConnectionShortNameFragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null when no matching child is scanned. Null entries are skipped on output.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }
    #region XML Serialization

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        global::d.h.oop.__n27e57941036901c1dd22e0d4();
        ToXmlContent(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    unsafe internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
    {
        // Size figure of 5 plus the tag length, so 25 for the 20-character "SHORT-NAME-FRAGMENTS".
        int length = 5 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383((uint)length);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
            {
                // Every entry is written with tag and type both "SHORT-NAME-FRAGMENT".
                if (fragment != null)
                     fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    
            /// <summary>
            /// Expects a root of "SHORT-NAME-FRAGMENTS". The scanner is disposed once ScanXml
            /// returns, and the end-tag flag is dropped.
            /// </summary>
            public static DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag;
                return ScanXml(scanner, out scanEndTag);
            }
        }
        internal unsafe static DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            var result = new DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS();
            
            bScanEndTag = true;
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            
            if (bScanEndTag)
            {
                // Raised here and lowered after the loop; meanwhile the child name is stored in
                // the slot it indexes.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                	
                    // The start-tag test needs '<' and 'S', fixed words read one past the
                    // position, and a true result from __nc8d19c0233e2ff22d8e08c18(20). Any
                    // mismatch ends the list quietly.
                    scanner.__n25847212264bcb4a2fbc2383(21);

                    //assert that the localname is the expected one, then jump after the xml tagname
                    if (
                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] != '<' ||
                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] != 'S' ||
                        (((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[0] != 23081287397408851L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[1] != 18296208496590932L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[2] != 19703441647796301L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[3] != 21673878153658450L |
                		((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[8] != 5111877 |
                		((short*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[18] != 84) ||
                		!scanner.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        //if the next tag is not the expected one, we can exit from the
                        //list loop
                        break;
                    }
                    else
                        scanner.__nfbf985a0b409cfd823ca7453 += 20;
                    
                    // The step of 20 just taken is '<' plus the 19 characters of the name. The
                    // list is created only on the first match, so no match leaves it null.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    
                    bool itemEndTag;
                    // SHORT_NAME_FRAGMENT.aef scans one child and reports through itemEndTag
                    // whether this loop must check a closing tag.
                    result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(scanner, out itemEndTag));
                    if (itemEndTag)
                    {
                        // The closing-tag check reuses the start-tag constants two positions in. A
                        // mismatch calls __ne0e72642323c3b9944a1ee93 with the name.
                        scanner.__n25847212264bcb4a2fbc2383(22);
                        if (
                            ((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] != 3080252 |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[0] != 23081287397408851L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[1] != 18296208496590932L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[2] != 19703441647796301L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[3] != 21673878153658450L |
                    		((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[8] != 5111877 |
                    		((short*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[18] != 84)
                        	scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        // 21 is two plus the 19-character name.
                        scanner.__nfbf985a0b409cfd823ca7453 += 21;
                        if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                            scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                } //loop of list items
                // Trims spare capacity once all children are read.
                if (result.m_SHORT_NAME_FRAGMENT!=null)
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // The counter is lowered before the closing __n5e747b5623309ecb8547ce49 call,
                // matching the no-children branch.
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            } //first child tag exists
            else
                //no childs at all
                scanner.__n5e747b5623309ecb8547ce49();
            return result;
        }
        #endregion
    }
    }
