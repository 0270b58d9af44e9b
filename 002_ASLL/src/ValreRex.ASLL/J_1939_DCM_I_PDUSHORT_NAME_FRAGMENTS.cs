/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML. ToXml writes an opening tag,
 * each non-null child and an end tag, then a line break. FromXml(string) wraps the text in a
 * native scanner and hands it to the pointer-based FromXml, which moves the scanner's shared Index
 * cursor and tag stack while it matches child tags and calls SHORT_NAME_FRAGMENT.FromXml for each
 * one.
 */
using ValreRex.Xml.Dialects.File_J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable disable 
namespace ValreRex.ASLL
{
    /// <summary>
    /// The list stays null until at least one child is parsed or a caller assigns one.
    /// </summary>
    public class J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// 6 短名称片段
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        /// <summary>
        /// 6 短名称片段
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;

            }

        }

        /// <summary>
        /// XML 信息保存
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXmlBody(sbXml, sTag);

            // The line break is added only here, so ToXmlBody can be called on its own without a
            // trailing CR LF.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// XML 数据体
        /// </summary>
        internal void ToXmlBody(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            //将本类信息输出 Xml 流.
            int nLength = (int)(5 + sTag.Length);

            sbXml.AppendLength((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list still writes the opening and end tags, giving an empty element.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT ele in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list's Count.
                    if (ele != null) ele.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.AppendEndTag(sTag);
        }


        #region "XML 流代码转换"
        /// <summary>
        /// XML 装入
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed by the using block once parsing returns.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                //XML 解析对象
                return J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS.FromXml(scanner, out bool bEndTag);
            }
        }
        /// <summary>
        /// J1939 //XML 解析对象
        /// </summary>
        internal unsafe static J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS obj = new J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS();

            //扫描和结果输出
            bScanEndTag = true;
            // A '>' at the cursor means the opening tag has no attributes. Otherwise the
            // attributes are skipped, and a false result skips the child loop and leaves the list
            // null.
            if (*(scanner.PChar1 + scanner.Index) == '>')
            {
                scanner.Index++;
            }
            else
            {
                bScanEndTag = scanner.SkipAttributesUntilTagEnd();
            }
            //XML解析
            if (bScanEndTag)
            {
                // The child tag name is pushed onto the scanner's tag stack here and popped once
                // the loop ends.
                scanner.TagIndex++; scanner.Tags[scanner.TagIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scanner.SkipWhitesAndOtherTags();
                    // This check comes before the comparison below, which reads up to 21
                    // characters past the cursor.
                    scanner.FormatCheckNext(21);
                    // The characters at the cursor are compared to fixed constants in 8-, 4- and
                    // 2-byte chunks. Any difference, or a failed property check, ends the loop.
                    if (*(scanner.PChar1 + scanner.Index) != '<' ||
                        *(scanner.PChar1 + (scanner.Index + 1)) != 'S' ||
                        ((*(long*)(scanner.PChar1 + (scanner.Index + 1))) - 23081287397408851) != 0 ||
                        ((*(long*)(scanner.PChar1 + (scanner.Index + 5))) - 18296208496590932) != 0 ||
                        ((*(long*)(scanner.PChar1 + (scanner.Index + 9))) - 19703441647796301) != 0 ||
                        ((*(long*)(scanner.PChar1 + (scanner.Index + 13))) - 21673878153658450) != 0 ||
                        (((long)(*((uint*)(scanner.PChar1 + (scanner.Index + 17))) - 5111877u)) | ((*((ushort*)(scanner.PChar1 + (scanner.Index + 19))) - 84L))) != 0 ||
                        !scanner.StringPropertyVerification1(20)
                        )
                        break;

                    // Moving past the matched 20 characters leaves the cursor where the child
                    // parser expects it.
                    scanner.Index = (uint)(scanner.Index + 20);
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // The child parser reports through its out flag whether its body was scanned,
                    // and therefore whether its closing tag follows.
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scanner, out bool bScanEndTag_SHORT_NAME_FRAGMENT));
                    if (bScanEndTag_SHORT_NAME_FRAGMENT)
                    {
                        scanner.FormatCheckNext(22);
                        // This reads 22 characters from the cursor. Any mismatch raises a parse
                        // error that names the child tag.
                        if (((*((uint*)(scanner.PChar1 + scanner.Index)) - 3080252L) | ((*(long*)(scanner.PChar1 + (scanner.Index + 2))) - 23081287397408851) | ((*(long*)(scanner.PChar1 + (scanner.Index + 6))) - 18296208496590932) | ((*(long*)(scanner.PChar1 + (scanner.Index + 10))) - 19703441647796301) | ((*(long*)(scanner.PChar1 + (scanner.Index + 14))) - 21673878153658450) | ((long)(*((uint*)(scanner.PChar1 + (scanner.Index + 18))) - 5111877u)) | ((*((ushort*)(scanner.PChar1 + (scanner.Index + 20))) - 84L))) != 0)
                            scanner.ThrowParseError("SHORT-NAME-FRAGMENT");
                        scanner.Index = (uint)(scanner.Index + 21);
                        //扫描和结果输出
                        if (*(scanner.PChar1 + scanner.Index) == '>')
                        {
                            scanner.Index++;
                        }
                        else
                        {
                            // When no '>' follows directly, the scanner searches ahead for the end
                            // of the tag.
                            scanner.ScanWaitXmlEndTag();
                        }
                    }
                }
                // TrimExcess shrinks the list's capacity to match its count.
                if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                //XML解析

                scanner.TagIndex--;
                scanner.SkipWhitesAndOtherTags();
            }
            else
            {
                scanner.SkipWhitesAndOtherTags();
            }

            // The result is never null. It may be an object whose list is null.
            return obj;

        }



        #endregion


    }
}
