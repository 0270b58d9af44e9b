/*
 * Holds one reference element: a DEST enum value, its text Value, and the S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings inherited from ARRefBase. The writer emits DEST and then each
 * non-null attribute in a fixed order, followed by the text and the closing tag. lvz reads
 * attributes in any order, rejects a repeat of any known one and requires DEST, then reads the
 * text when a body follows. The wrapper class calls lvz and ToXml for each list entry; FromXml and
 * ToXml also work on a standalone element.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF: ARRefBase
    {
        /// <summary>
        /// DEST is the only attribute lvz requires; a missing DEST throws ERR_NO_INST.
        /// </summary>
        protected TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM m_DEST;
        public TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM DEST  { get { return this.m_DEST; } set { this.m_DEST = value; } }
        protected string m_Value;
        public string Value  { get { return this.m_Value; } set { this.m_Value = value; } }
        /// <summary>
        /// Adds CR LF after the element that __n2db1beb22c24b1d2b270bcc3 writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Reads a single TLV-DATA-ID-DEFINITION-REF root; the reader is disposed after lvz returns
        /// and the end-tag flag is ignored.
        /// </summary>
        public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "TLV-DATA-ID-DEFINITION-REF", false))
            {
                bool scanEndTag;
                return SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF.lvz(reader, out scanEndTag);
            }
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size sums fixed amounts plus 8 per character of each non-null attribute string.
            // m_Value is not counted. For example, with the 26-character tag, S of 3 characters
            // and the rest null: 5+26+8+26+5+24+5+8+19+9+101+12 = 248.
            int size = 5 + sTag.Length + 8 + 26 + 5 + (null != this.m_S ? ((int)this.m_S.Length*8) : 0) + 5 + (null != this.m_T ? ((int)this.m_T.Length*8) : 0) + 8 + (null != this.m_BASE ? ((int)this.m_BASE.Length*8) : 0) + 19 + (null != this.m_BLUEPRINT_VALUE ? ((int)this.m_BLUEPRINT_VALUE.Length*8) : 0) + 9 + (null != this.m_INDEX ? ((int)this.m_INDEX.Length*8) : 0) + 101 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)size);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Both operands are strings, so != compares values, not references. xsi:type is added
            // only when the caller passes a different type name.
            if ("SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF" != sType)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF\"");
            }
            // DEST is always written, even when it holds the enum's default value.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an ordinal below 1 writes text from the table; any other value leaves DEST as
            // an empty quoted string.
            if ((int)(m_DEST) < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(e.sp[(int)(m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes follow in a fixed order: S, T, BASE, BLUEPRINT-VALUE, INDEX.
            // Each is skipped when null, but an empty string is still written as an empty
            // attribute.
            if (null != this.m_S)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_T)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_BASE)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_BLUEPRINT_VALUE)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_INDEX)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value gives an element with no text between the tags.
            if (null != m_Value)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Each pass sets __n24ab43d3dfc57203cd8291af to the name being tested and tries DEST, S,
        /// T, BASE, BLUEPRINT-VALUE and INDEX in turn. The first match moves the cursor past the
        /// name and '=' and reads the value. The loop stops at '&gt;' or '/&gt;'; anything else
        /// goes to __n81a45d805e05f83160c284ff and the loop runs again.
        /// </summary>
        internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF lvz(XmlStreamReader reader, out bool bScanEndTag)
        {
            SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF result = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF();
            // One flag per attribute; a second occurrence of the same name throws ERR_MULT_INST
            // instead of overwriting the first value.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n25847212264bcb4a2fbc2383(16);
                reader.__n24ab43d3dfc57203cd8291af = "DEST";
                // A cheap check on the second character comes first, then one 8-byte compare
                // against a constant, ORed with the difference from '=' at offset 4; a match moves
                // the cursor 5 positions.
                if('E' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1] && (((((long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453))))-23644254530502724L)|(((long)(uint)((int)reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 4]-(int)'='))))==0))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 5;
                    if ((hasDest))
                    {
                        throw new XmlScanException(Error.ERR_MULT_INST, "DEST", reader.__nc56c8504fd170a4b9af90909);
                    }
                    // The text is mapped through the same table the writer indexes, and the result
                    // is cast to the enum.
                    result.m_DEST = (TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM)reader.__n94e3eb4631c0de35e1c1c7c6(e.sp);
                    hasDest = true;
                }
                else
                {
                    reader.__n24ab43d3dfc57203cd8291af = "S";
                    // A one-letter name and its '=' are matched with a single 4-byte compare over
                    // two positions, so the cursor moves 2.
                    if(*((uint*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453)) == 3997779u)
                    {
                        reader.__nfbf985a0b409cfd823ca7453 += 2;
                        if ((hasS))
                        {
                            throw new XmlScanException(Error.ERR_MULT_INST, "S", reader.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = reader.__n895a7a184db74916e849a5ff();
                        hasS = true;
                    }
                    else
                    {
                        reader.__n24ab43d3dfc57203cd8291af = "T";
                        if(*((uint*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453)) == 3997780u)
                        {
                            reader.__nfbf985a0b409cfd823ca7453 += 2;
                            if ((hasT))
                            {
                                throw new XmlScanException(Error.ERR_MULT_INST, "T", reader.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = reader.__n895a7a184db74916e849a5ff();
                            hasT = true;
                        }
                        else
                        {
                            reader.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same pattern as DEST: a second-character check, one 8-byte compare
                            // plus '=', then a 5-position advance.
                            if('A' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1] && (((((long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453))))-19422129879580738L)|(((long)(uint)((int)reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 4]-(int)'='))))==0))
                            {
                                reader.__nfbf985a0b409cfd823ca7453 += 5;
                                if ((hasBase))
                                {
                                    throw new XmlScanException(Error.ERR_MULT_INST, "BASE", reader.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = reader.__n895a7a184db74916e849a5ff();
                                hasBase = true;
                            }
                            else
                            {
                                reader.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // The longer name needs four overlapping 8-byte compares starting
                                // at offsets 0, 4, 8 and 12; on a match the cursor moves 16.
                                if('L' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1] && ((((((long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453)))-19422138470236226L)|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+4))-21955361721417808L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+8))-18296242856329300L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+12))-17170269937664076L))==0))
                                {
                                    reader.__nfbf985a0b409cfd823ca7453 += 16;
                                    if ((hasBlueprintValue))
                                    {
                                        throw new XmlScanException(Error.ERR_MULT_INST, "BLUEPRINT-VALUE", reader.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = reader.__n895a7a184db74916e849a5ff();
                                    hasBlueprintValue = true;
                                }
                                else
                                {
                                    reader.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // An 8-byte and a 4-byte compare cover the name and '='; the
                                    // cursor moves 6.
                                    if('N' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1] && (((((long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453))))-19422065455923273L)|(((long)(*((uint*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+4))-3997784u))))==0))
                                    {
                                        reader.__nfbf985a0b409cfd823ca7453 += 6;
                                        if ((hasIndex))
                                        {
                                            throw new XmlScanException(Error.ERR_MULT_INST, "INDEX", reader.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = reader.__n895a7a184db74916e849a5ff();
                                        hasIndex = true;
                                    }
                                    else
                                    {
                                        // '/' counts only when followed by '>', so a lone '/'
                                        // falls through to __n81a45d805e05f83160c284ff.
                                        if ('>' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] || '/' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] && '>' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1])
                                        {
                                            break;
                                        }
                                        reader.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared after the loop, so the last tested name does not stay set on the reader.
            reader.__n24ab43d3dfc57203cd8291af = null;
            // The DEST check runs only after all attributes are read, so DEST may appear anywhere
            // in the attribute list.
            if (!(hasDest))
            {
                throw new XmlScanException(Error.ERR_NO_INST, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF", reader.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A '>' means a body follows; otherwise __nfe493f531edc16447b242354 decides, and a
            // false result leaves Value null.
            if ('>' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453])
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.__nfe493f531edc16447b242354();
            }
            if ((bScanEndTag))
            {
                string text = reader.__n07a82d4871b7af9b64a27f37();
                // Value joins the results of two reader calls, with the first result placed first.
                result.m_Value = text + reader.__n2b556f842dd784d15915e97c();
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
