using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    using Helper = Xml.Helper;

    public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        public static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        { 
            //=================================================================
            #if Protect
            Env.check();
            #endif

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml(s, out bScanEndTag);
            } // using
        } // static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) 

        internal static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {     
                SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS curr = new SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS ();
                bScanEndTag = true;
                if (s.DataP[s.CurrIndex] != '>')
                {
                    bScanEndTag = s.ScanEndTagChar ();
                } 
                else s.CurrIndex++;

                if (bScanEndTag)
                {           
                
                    //------------------------------------------------------------------
                    // SHORT-NAME-FRAGMENTS とその下位の要素へデバッグ用の目印を加える
                    //------------------------------------------------------------------
                    s.CurrDepth++; s.DebugElementStack[s.CurrDepth] = "SHORT-NAME-FRAGMENT";
                    //------------------------------------------------------------------
                    while (true)
                    { 
                        const string csSHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT";
                        s.SkipSpace (); 

                        s.Fit (21 /* 「<"tagName">"」以上確保できていること*/);
                        if (! ( // SHORT-NAME-FRAGMENT
                            (s.DataP[s.CurrIndex + 0] == '<')
                            && (s.DataP[s.CurrIndex + 1] == 'S')
                            && (s.DataP[s.CurrIndex + 2] == 'H')
                            && (s.DataP[s.CurrIndex + 3] == 'O')
                            && (s.DataP[s.CurrIndex + 4] == 'R')
                            && (s.DataP[s.CurrIndex + 5] == 'T')
                            && (s.DataP[s.CurrIndex + 6] == '-')
                            && (s.DataP[s.CurrIndex + 7] == 'N')
                            && (s.DataP[s.CurrIndex + 8] == 'A')
                            && (s.DataP[s.CurrIndex + 9] == 'M')
                            && (s.DataP[s.CurrIndex + 10] == 'E')
                            && (s.DataP[s.CurrIndex + 11] == '-')
                            && (s.DataP[s.CurrIndex + 12] == 'F')
                            && (s.DataP[s.CurrIndex + 13] == 'R')
                            && (s.DataP[s.CurrIndex + 14] == 'A')
                            && (s.DataP[s.CurrIndex + 15] == 'G')
                            && (s.DataP[s.CurrIndex + 16] == 'M')
                            && (s.DataP[s.CurrIndex + 17] == 'E')
                            && (s.DataP[s.CurrIndex + 18] == 'N')
                            && (s.DataP[s.CurrIndex + 19] == 'T')
                            && ((s.DataP[s.CurrIndex + 20] == ' ')
                            || (s.DataP[s.CurrIndex + 20] == '>')
                            || (s.DataP[s.CurrIndex + 20] == '/'))
                        )) break;//if ( // SHORT-NAME-FRAGMENT
                        s.CurrIndex += 20u;
                        // tagName に属するテキスト類をスキャンする
                        if (curr.m_SHORT_NAME_FRAGMENT == null)
                        {
                            curr.m_SHORT_NAME_FRAGMENT = new List <SHORT_NAME_FRAGMENT>();
                        }
                        // curr にインスタンスを確保しておいて body を処理する
                        // インスタンスを確保したあとに例外の捕促をすることは無い

                        bool bTmp_obtype_wrap;

                        curr.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTFromXml(s, out bTmp_obtype_wrap));

                        if (bTmp_obtype_wrap)
                        {
                            s.Fit(22 /* 「</"tagName">」以上確保できていること*/);

                            if (
                                 (s.DataP[s.CurrIndex + 0] != '<')
                                || (s.DataP[s.CurrIndex + 1] != '/')
                                || (s.DataP[s.CurrIndex + 2] != 'S')
                                || (s.DataP[s.CurrIndex + 3] != 'H')
                                || (s.DataP[s.CurrIndex + 4] != 'O')
                                || (s.DataP[s.CurrIndex + 5] != 'R')
                                || (s.DataP[s.CurrIndex + 6] != 'T')
                                || (s.DataP[s.CurrIndex + 7] != '-')
                                || (s.DataP[s.CurrIndex + 8] != 'N')
                                || (s.DataP[s.CurrIndex + 9] != 'A')
                                || (s.DataP[s.CurrIndex + 10] != 'M')
                                || (s.DataP[s.CurrIndex + 11] != 'E')
                                || (s.DataP[s.CurrIndex + 12] != '-')
                                || (s.DataP[s.CurrIndex + 13] != 'F')
                                || (s.DataP[s.CurrIndex + 14] != 'R')
                                || (s.DataP[s.CurrIndex + 15] != 'A')
                                || (s.DataP[s.CurrIndex + 16] != 'G')
                                || (s.DataP[s.CurrIndex + 17] != 'M')
                                || (s.DataP[s.CurrIndex + 18] != 'E')
                                || (s.DataP[s.CurrIndex + 19] != 'N')
                                || (s.DataP[s.CurrIndex + 20] != 'T')

                            ) s.UnknownOrMissingElement (csSHORT_NAME_FRAGMENT);
                            s.CurrIndex += 21u;
                            if (s.DataP[s.CurrIndex] == '>')
                            {
                                s.CurrIndex++;
                            }
                            else s.SkipEndTagTail ();
                        } // if (bTmp_obtype_wrap)
                    } // while (true)

                    if (curr.m_SHORT_NAME_FRAGMENT != null)
                    {
                        curr.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    
                    s.CurrDepth--; 
                    s.SkipSpace (); 
                } // if (bScanEndTag) 
           
                else 
                    s.SkipSpace ();

                return curr;
            } // unsafe
        } //  SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml (XmlScanner s, out bool bScanEndTag) 
    } // public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS
} // namespace ASLL
