/*
 * Writes and reads two XML wrapper elements, each holding a repeated child list: one of
 * SHORT-NAME-FRAGMENT children and one of USAGE children. ToXml calls ToXml_, which writes the
 * opening tag, then each non-null list item through the item's own ToXml, then the end tag; ToXml
 * adds a line break after that. FromXml builds an XmlScanner over the whole string and hands it to
 * FromXml_. FromXml_ moves the scanner's shared cursor (iCurr) and passes each child to the child
 * type's FromXml_. The child name is pushed on the scanner's element stack (iElement, szElements)
 * before the child loop and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS
    {
        #region Constructor
        #endregion Constructors

        #region Variables

        /// <summary>
        /// Stays null until the first child is parsed or the setter assigns it; ToXml_ then writes
        /// only the wrapper's start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT  
        { 
            get { return this.m_SHORT_NAME_FRAGMENT; } 
            set { this.m_SHORT_NAME_FRAGMENT = value; } 
        }
        #endregion Variables

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            ToXml_(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        // ToXml

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Size handed to RestoreStack grows with the tag name: a 20-character tag gives 25.
            int iStackElement = 5 + sTag.Length;

            sbXml.RestoreStack((uint)iStackElement);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT sSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding nulls writes fewer children than
                    // its Count.
                    if (sSHORT_NAME_FRAGMENT != null)
                    {
                        sSHORT_NAME_FRAGMENT.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT"); //lint !e522
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        // ToXml_

        public static DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            // The using block disposes the scanner even if FromXml_ throws; the end-tag flag that
            // FromXml_ returns is not used here.
            using (XmlScanner XmlHelper = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml_(XmlHelper, out bScanEndTag);
            }
            // using
        }
        // FromXml

        internal static unsafe DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS FromXml_(XmlScanner XmlHelper, out bool bScanEndTag)
        {
            // Created
            DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS = new DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS();

            // CheckSelfClose_
            bScanEndTag = true;
            // On entry the cursor sits just past the element name. A '>' means an open tag with
            // content; anything else goes to CheckSelfClose_, whose result decides whether
            // children and an end tag follow.
            if (XmlHelper.ptrScan[XmlHelper.iCurr] == '>')
            {
                ++XmlHelper.iCurr;
            }
            else
            {
                bScanEndTag = XmlHelper.CheckSelfClose_();
            }
            // When false, the element was self-closed, so the object comes back with a null list
            // and the caller skips the end-tag check.
            if (bScanEndTag == true)
            {
                ++XmlHelper.iElement;
                // Pushes the expected child name onto the scanner's element stack; it must stay
                // paired with the pop after the loop, or later parsers see the wrong depth.
                XmlHelper.szElements[XmlHelper.iElement] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    XmlHelper.ScanHeadSpace_();
                    XmlHelper.RestoreStack(21);
                    // The loop continues only while the text at the cursor is an opening
                    // SHORT-NAME-FRAGMENT tag. That tag must start with '<', the following
                    // characters must match fixed constants read through pointer casts, and
                    // LessFromCurrentAreEqual(20) must be true. Any other content ends the loop
                    // and leaves the cursor for the caller.
                    if (XmlHelper.ptrScan[XmlHelper.iCurr] != '<' || XmlHelper.ptrScan[XmlHelper.iCurr + 1] != 83 ||
                        *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 1) != 23081287397408851L || *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 5) != 18296208496590932L ||
                        *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 9) != 19703441647796301L || *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 13) != 21673878153658450L ||
                        *(uint*)(XmlHelper.ptrScan + XmlHelper.iCurr + 17) != 5111877U || XmlHelper.ptrScan[XmlHelper.iCurr + 19] != 84 ||
                        XmlHelper.LessFromCurrentAreEqual(20U) == false)
                    {
                        break;
                    }
                    // Moves past '<' and the 19-character name, so the child's FromXml_ starts at
                    // '>' or at a self-close.
                    XmlHelper.iCurr += 20;

                    // The list is created lazily, so an element with no children keeps it null
                    // rather than empty.
                    if (mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bSHORT_NAME_FRAGMENTScanEndTag;
                    mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(XmlHelper, out bSHORT_NAME_FRAGMENTScanEndTag)); //lint !e522
                    // Only a child opened with '>' has an end tag to verify; a self-closed child
                    // returns false and the loop goes straight to the next sibling.
                    if (bSHORT_NAME_FRAGMENTScanEndTag == true)
                    {
                        // End Tag found, check it
                        XmlHelper.RestoreStack(22);
                        // The first four characters are compared with one constant, and the rest
                        // with the same name constants used for the opening tag, shifted by one. A
                        // mismatch calls ScanBadXml_ with the expected name.
                        if (*(uint*)(XmlHelper.ptrScan + XmlHelper.iCurr) != 3080252U || *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 2) != 23081287397408851L ||
                            *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 6) != 18296208496590932L || *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 10) != 19703441647796301L ||
                            *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 14) != 21673878153658450L || *(uint*)(XmlHelper.ptrScan + XmlHelper.iCurr + 18) != 5111877U ||
                            XmlHelper.ptrScan[XmlHelper.iCurr + 20] != 84)
                        {
                            XmlHelper.ScanBadXml_("SHORT-NAME-FRAGMENT");
                        }
                        // 21 covers the two-character prefix and the 19-character name; a '>' must
                        // follow or ScanWrongEnd_ is called.
                        XmlHelper.iCurr += 21;
                        if (XmlHelper.ptrScan[XmlHelper.iCurr] == 62)
                        {
                            ++XmlHelper.iCurr;
                        }
                        else
                        {
                            XmlHelper.ScanWrongEnd_();
                        }
                    }
                    // if
                }
                // for(;;)

                // Shrink
                if (mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left from the list's growth while children were added.
                    mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the child name pushed before the loop, then skips whitespace so the
                // caller's end-tag check starts on a token.
                --XmlHelper.iElement;
                XmlHelper.ScanHeadSpace_();
            }
            else
            {
                // No hijos
                XmlHelper.ScanHeadSpace_();
            }
            // if

            return mDEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS;
        }
        // FromXml_

        #endregion Methods
    }
public partial class DEPENDENCY_ON_ARTIFACTUSAGES
{
    #region Constructor
    #endregion Constructors

    #region Variables

    /// <summary>
    /// Null until the first USAGE child is parsed or the setter assigns it.
    /// </summary>
    protected List<DEPENDENCY_USAGE_ENUM> m_USAGE;

    public List<DEPENDENCY_USAGE_ENUM> USAGE  
    { 
        get { return this.m_USAGE; } 
        set { this.m_USAGE = value; } 
    }
    #endregion Variables

    #region Methods

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        Guard.Check();
        ToXml_(sbXml, sTag);
        sbXml.Write('\r', '\n');
    }
    // ToXml

    internal void ToXml_(XmlStreamWriter sbXml, string sTag)
    {
        int iStackElement = 5 + sTag.Length;

        sbXml.RestoreStack((uint)iStackElement);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');

        if (m_USAGE != null)
        {
            foreach (DEPENDENCY_USAGE_ENUM sUSAGE in m_USAGE)
            {
                // Null entries are skipped when writing, the same way as in the fragment list.
                if (sUSAGE != null)
                {
                    sUSAGE.ToXml(sbXml, @"USAGE", @"DEPENDENCY-USAGE-ENUM"); //lint !e522
                }
            }
        }
        sbXml.WriteEndTag(sTag);
    }
    // ToXml_

    public static DEPENDENCY_ON_ARTIFACTUSAGES FromXml(string sXml)
    {
        Guard.Check();
        // The root tag given to the scanner is USAGES, matching the element this type reads.
        using (XmlScanner XmlHelper = new XmlScanner(sXml, "USAGES", false))
        {
            bool bScanEndTag;
            return FromXml_(XmlHelper, out bScanEndTag);
        }
        // using
    }
    // FromXml

    internal static unsafe DEPENDENCY_ON_ARTIFACTUSAGES FromXml_(XmlScanner XmlHelper, out bool bScanEndTag)
    {
        // Created
        DEPENDENCY_ON_ARTIFACTUSAGES mDEPENDENCY_ON_ARTIFACTUSAGES = new DEPENDENCY_ON_ARTIFACTUSAGES();

        // CheckSelfClose_
        bScanEndTag = true;
        if (XmlHelper.ptrScan[XmlHelper.iCurr] == '>')
        {
            ++XmlHelper.iCurr;
        }
        else
        {
            bScanEndTag = XmlHelper.CheckSelfClose_();
        }
        // A self-closed USAGES element returns with a null list and no children scanned.
        if (bScanEndTag == true)
        {
            ++XmlHelper.iElement;
            XmlHelper.szElements[XmlHelper.iElement] = "USAGE";
            for (; ; )
            {
                XmlHelper.ScanHeadSpace_();
                XmlHelper.RestoreStack(7);
                // Same loop shape as for fragments, but for the 5-character name USAGE. The text
                // must start with '<', then match a name constant through a pointer read, and
                // LessFromCurrentAreEqual(6) must be true.
                if (XmlHelper.ptrScan[XmlHelper.iCurr] != '<' || XmlHelper.ptrScan[XmlHelper.iCurr + 1] != 85 ||
                    *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 1) != 19985002524770389L || XmlHelper.ptrScan[XmlHelper.iCurr + 5] != 69 ||
                    XmlHelper.LessFromCurrentAreEqual(6U) == false)
                {
                    break;
                }
                // 6 skips '<' plus the 5-character name.
                XmlHelper.iCurr += 6;

                if (mDEPENDENCY_ON_ARTIFACTUSAGES.m_USAGE == null)
                {
                    mDEPENDENCY_ON_ARTIFACTUSAGES.m_USAGE = new List<DEPENDENCY_USAGE_ENUM>();
                }

                bool bUSAGEScanEndTag;
                // Each child is parsed from the shared cursor by DEPENDENCY_USAGE_ENUM.FromXml_,
                // which reports whether an end tag follows.
                mDEPENDENCY_ON_ARTIFACTUSAGES.m_USAGE.Add(DEPENDENCY_USAGE_ENUM.FromXml_(XmlHelper, out bUSAGEScanEndTag)); //lint !e522
                if (bUSAGEScanEndTag == true)
                {
                    // End Tag found, check it
                    XmlHelper.RestoreStack(8);
                    // Verifies the USAGE closing tag: a fixed four-character constant, then the
                    // name constant at offset 2, then a final character check.
                    if (*(uint*)(XmlHelper.ptrScan + XmlHelper.iCurr) != 3080252U || *(long*)(XmlHelper.ptrScan + XmlHelper.iCurr + 2) != 19985002524770389L ||
                        XmlHelper.ptrScan[XmlHelper.iCurr + 6] != 69)
                    {
                        XmlHelper.ScanBadXml_("USAGE");
                    }
                    // 7 covers the two-character prefix and the 5-character name; a '>' must
                    // follow or ScanWrongEnd_ is called.
                    XmlHelper.iCurr += 7;
                    if (XmlHelper.ptrScan[XmlHelper.iCurr] == 62)
                    {
                        ++XmlHelper.iCurr;
                    }
                    else
                    {
                        XmlHelper.ScanWrongEnd_();
                    }
                }
                // if
            }
            // for(;;)

            // Shrink
            if (mDEPENDENCY_ON_ARTIFACTUSAGES.m_USAGE != null)
            {
                mDEPENDENCY_ON_ARTIFACTUSAGES.m_USAGE.TrimExcess();
            }

            // Restores the element depth pushed before the loop.
            --XmlHelper.iElement;
            XmlHelper.ScanHeadSpace_();
        }
        else
        {
            // No hijos
            XmlHelper.ScanHeadSpace_();
        }
        // if

        return mDEPENDENCY_ON_ARTIFACTUSAGES;
    }
    // FromXml_

    #endregion Methods
}
}
