/*
 * Converts a SHORT-NAME-FRAGMENTS element to and from XML text, holding its repeated
 * SHORT-NAME-FRAGMENT children in one list. Writing goes from ToXml through dzd, which emits the
 * opening tag, each non-null child in order and the end tag. Reading goes from FromXml into dze,
 * which collects consecutive matching children through SHORT_NAME_FRAGMENT.aef. dze stops at the
 * first other content and leaves this element's own end tag to its caller.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// SHORT_NAME_FRAGMENT-タグの要素等スキーマ
    /// </summary>
    public  partial class  DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        // SHORT-NAME-FRAGMENT
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Exposes the list reference directly. It stays null when no child was parsed or assigned.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get{return m_SHORT_NAME_FRAGMENT;}
            set{m_SHORT_NAME_FRAGMENT = value;}
        }

        /// <summary>
        /// このインスタンスを XML で表現した文字列に変換する。
        /// </summary>
        /// <param name="sbXml">XML文字列出力先ストリーム</param>
        /// <param name="sTag">タグ名</param>
        public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The line break after the end tag is added here because dzd does not write one.
            dzd(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal  void dzd(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For "SHORT-NAME-FRAGMENTS" (20 characters), this reserves 25 characters.
            int iTagRemainder = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iTagRemainder);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r','\n');

            // SHORT-NAME-FRAGMENT
            if(this.m_SHORT_NAME_FRAGMENT != null)
            {
                // A null list yields an empty element, and null entries are skipped without
                // output.
                foreach(SHORT_NAME_FRAGMENT child in m_SHORT_NAME_FRAGMENT){
                    if(child != null)
                    {
                        child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// XML で表現された文字列から、このインスタンスに値を設定する。
        /// return したインスタンスが　null　を含む場合は解析に失敗したこと（XMLドキュメントに不正があることを）示し、
        /// その場合は、 ValreRex.Xml.Helper.StaticHelper.ScanDocumentError を呼び出して診断を作成することができる
        /// </summary>
        /// <param name="sXml">XML文字列</param>
        public static DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner lives only for this call and is disposed once dze returns.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS value = DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS.dze(s, out bScanEndTag);
                return value;
            }
        }

        /// <summary>
        /// Starts with the cursor after the start-tag name. The out flag tells the caller whether
        /// to match a closing tag, and this method never reads that tag itself.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS dze(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if(s.Data[s.Index] == '>')
            {
                s.Index++;
            }
            else
            {
                // ScanToTagEnded returning false skips child parsing entirely, leaving the list
                // null.
                bScanEndTag = s.ScanToTagEnded();
            }
            if(bScanEndTag)
            {
                // Records the expected child name at the next depth; the level is decremented
                // after the loop.
                s.tags[++s.Level] = "SHORT-NAME-FRAGMENT";

                while(true)
                {
                    s.ScanWhiteSpaces();
                    // The match below reads up to Index+20, so 21 positions are requested before
                    // reading.
                    s.EnsureRemain(21);
                    // After the cheap 'S' check, the differences from the fixed constants are ORed
                    // so that any mismatching chunk makes the result nonzero. IsStartTag(20) then
                    // checks the character after the matched span.
                    if(s.Data[s.Index] == '<' 
                     && s.Data[s.Index+1] == 'S' 
                     && ( *(long*)(&s.Data[s.Index+1]) - 23081287397408851  
                        | *(long*)(&s.Data[s.Index+5]) - 18296208496590932 
                        | *(long*)(&s.Data[s.Index+9]) - 19703441647796301 
                        | *(long*)(&s.Data[s.Index+13]) - 21673878153658450 
                        | *(int*)(&s.Data[s.Index+17]) - 5111877
                        | *(short*)(&s.Data[s.Index+19]) - 84
                        ) == 0
                     && s.IsStartTag(20 ))
                    {
                        s.Index += 20;
                        if(result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            // The list is created lazily on the first matching child.
                            result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bChildEndTag;
                        // aef parses one child from the current cursor and reports whether its
                        // closing tag follows.
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bChildEndTag));
                        if(bChildEndTag)
                        {
                            s.EnsureRemain(22 );
                            // Compares the cursor against the expected closing sequence. On
                            // mismatch it reports an error naming SHORT-NAME-FRAGMENT and keeps
                            // going.
                            if((*(int*)(&s.Data[s.Index]) - 3080252 
                              | *(long*)(&s.Data[s.Index+2]) - 23081287397408851 
                              | *(long*)(&s.Data[s.Index+6]) - 18296208496590932 
                              | *(long*)(&s.Data[s.Index+10]) - 19703441647796301 
                              | *(long*)(&s.Data[s.Index+14]) - 21673878153658450 
                              | *(int*)(&s.Data[s.Index+18]) - 5111877
                              | *(short*)(&s.Data[s.Index+20]) - 84
                              ) != 0)
                            {
                                s.ShowEndTagError("SHORT-NAME-FRAGMENT");
                            }
                            // Advances 21 positions regardless of the comparison, then expects
                            // '>'.
                            s.Index += 21;
                            if(s.Data[s.Index] == '>')
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.ShowCloseTagError();
                            }
                        }
                    }
                    else
                    {
                        // Any non-matching content ends the loop and stays unconsumed for the
                        // caller.
                        break;
                    }
                }
                if(result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims list capacity to the final child count.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the depth pushed before the loop, keeping the scanner's tag stack balanced.
                s.Level--;
                s.ScanWhiteSpaces();
            }
            else
            {
                s.ScanWhiteSpaces();
            }
            return result;

        }

    }
}
