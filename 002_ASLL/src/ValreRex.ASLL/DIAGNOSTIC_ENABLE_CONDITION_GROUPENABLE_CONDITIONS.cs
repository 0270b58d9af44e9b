/*
 * Converts an ENABLE-CONDITIONS element to and from XML text, holding its repeated
 * DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL children in one list. ToXml goes through dzf, which
 * writes the opening tag, each non-null child in list order and the end tag. FromXml opens a
 * scanner over the whole string and hands it to dzg. dzg reads consecutive child elements until
 * something else appears and hands each child to that child type's own dzu parser. dzg does not
 * consume this element's own end tag; it leaves that to its caller.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL-タグの要素等スキーマ
    /// </summary>
    public  partial class  DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS
    {
        // DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL
        protected List<DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL> m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL;

        /// <summary>
        /// Returns and replaces the list reference itself, with no copy. It is null when no child
        /// was parsed or assigned.
        /// </summary>
        public List<DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL> DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL
        {
            get{return m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL;}
            set{m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL = value;}
        }

        /// <summary>
        /// このインスタンスを XML で表現した文字列に変換する。
        /// </summary>
        /// <param name="sbXml">XML文字列出力先ストリーム</param>
        /// <param name="sTag">タグ名</param>
        public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // dzf writes the element without a trailing line break, so this call adds CRLF after
            // the end tag.
            dzf(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal  void dzf(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For "ENABLE-CONDITIONS" (17 characters), this reserves 22 characters before the
            // opening tag line is written.
            int iTagRemainder = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iTagRemainder);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r','\n');

            // DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL
            if(this.m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL != null)
            {
                // A null list writes only the opening and end tags. Null entries are skipped, so
                // the written child count can be lower than the list count.
                foreach(DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL child in m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL){
                    if(child != null)
                    {
                        child.ToXml(sbXml, "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL", "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL");
                    }
                }
            }

            // The end tag is written only after every child, so children always sit inside this
            // element.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// XML で表現された文字列から、このインスタンスに値を設定する。
        /// return したインスタンスが　null　を含む場合は解析に失敗したこと（XMLドキュメントに不正があることを）示し、
        /// その場合は、 ValreRex.Xml.Helper.StaticHelper.ScanDocumentError を呼び出して診断を作成することができる
        /// </summary>
        /// <param name="sXml">XML文字列</param>
        public static DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS FromXml(string sXml)
        {
            // The scanner is disposed when parsing returns, so the returned object must not keep a
            // reference to it.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ENABLE-CONDITIONS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, so the root's own closing tag is not
                // checked.
                DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS value = DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS.dzg(s, out bScanEndTag);
                return value;
            }
        }

        /// <summary>
        /// Expects the cursor just after the start-tag name. Sets bScanEndTag to false when
        /// ScanToTagEnded reports that no end tag follows, and the caller uses the flag to decide
        /// whether to match a closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS dzg(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS result = new DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS();

            bScanEndTag = true;
            // If '>' follows the name directly, no attributes need scanning.
            if(s.Data[s.Index] == '>')
            {
                s.Index++;
            }
            else
            {
                // Any other character hands scanning to ScanToTagEnded, whose result decides
                // whether children are read at all.
                bScanEndTag = s.ScanToTagEnded();
            }
            if(bScanEndTag)
            {
                // Pushes the expected child name one level deeper; it is popped after the loop, so
                // the push and pop must stay paired.
                s.tags[++s.Level] = "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL";

                while(true)
                {
                    s.ScanWhiteSpaces();
                    // The reads below reach up to Index+44, so at least 45 remaining positions are
                    // requested first.
                    s.EnsureRemain(45);
                    // The single-character check on 'D' rejects most other tags cheaply. After it,
                    // each wide read minus its constant is ORed with the rest, so the whole
                    // expression is zero only when every chunk matches. IsStartTag then checks
                    // what follows the 44 matched positions.
                    if(s.Data[s.Index] == '<' 
                     && s.Data[s.Index+1] == 'D' 
                     && ( *(long*)(&s.Data[s.Index+1]) - 19985002524115012 
                        | *(long*)(&s.Data[s.Index+5]) - 23644254531158094 
                        | *(long*)(&s.Data[s.Index+9]) - 19421966670954569 
                        | *(long*)(&s.Data[s.Index+13]) - 21392381702111310 
                        | *(long*)(&s.Data[s.Index+17]) - 22236810925899845 
                        | *(long*)(&s.Data[s.Index+21]) - 23644211580764238 
                        | *(long*)(&s.Data[s.Index+25]) - 12666708964606025 
                        | *(long*)(&s.Data[s.Index+29]) - 12666674604212306 
                        | *(long*)(&s.Data[s.Index+33]) - 19140633428951107 
                        | *(long*)(&s.Data[s.Index+37]) - 22236836698259529 
                        | *(int*)(&s.Data[s.Index+41]) - 4259918
                        | *(short*)(&s.Data[s.Index+43]) - 76
                        ) == 0
                     && s.IsStartTag(44 ))
                    {
                        s.Index += 44;
                        // The list is created only when the first child appears, so an element
                        // without children keeps a null list.
                        if(result.m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL == null)
                        {
                            result.m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL = new List<DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL>();
                        }
                        bool bChildEndTag;
                        // The child parser moves the cursor past the child's content and reports
                        // whether a closing tag should follow.
                        result.m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL.dzu(s, out bChildEndTag));
                        if(bChildEndTag)
                        {
                            s.EnsureRemain(46 );
                            // The same subtract-and-OR test runs against the expected closing
                            // sequence. A mismatch reports an error naming the child but does not
                            // stop parsing.
                            if((*(int*)(&s.Data[s.Index]) - 3080252 
                              | *(long*)(&s.Data[s.Index+2]) - 19985002524115012 
                              | *(long*)(&s.Data[s.Index+6]) - 23644254531158094 
                              | *(long*)(&s.Data[s.Index+10]) - 19421966670954569 
                              | *(long*)(&s.Data[s.Index+14]) - 21392381702111310 
                              | *(long*)(&s.Data[s.Index+18]) - 22236810925899845 
                              | *(long*)(&s.Data[s.Index+22]) - 23644211580764238 
                              | *(long*)(&s.Data[s.Index+26]) - 12666708964606025 
                              | *(long*)(&s.Data[s.Index+30]) - 12666674604212306 
                              | *(long*)(&s.Data[s.Index+34]) - 19140633428951107 
                              | *(long*)(&s.Data[s.Index+38]) - 22236836698259529 
                              | *(int*)(&s.Data[s.Index+42]) - 4259918
                              | *(short*)(&s.Data[s.Index+44]) - 76
                              ) != 0)
                            {
                                s.ShowEndTagError("DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL");
                            }
                            // Skips the 45 compared positions whether or not they matched, then
                            // requires '>'.
                            s.Index += 45;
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
                        // The first content that is not a matching child ends the loop and is left
                        // at the cursor for the caller.
                        break;
                    }
                }
                if(result.m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL != null)
                {
                    // Releases spare list capacity once no more children can be added.
                    result.m_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL.TrimExcess();
                }

                // Restores the depth pushed before the loop before trailing whitespace is skipped.
                s.Level--;
                s.ScanWhiteSpaces();
            }
            else
            {
                // When no end tag is expected, no children are read and the list stays null.
                s.ScanWhiteSpaces();
            }
            return result;

        }

    }
}
