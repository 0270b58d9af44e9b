/*
 * Reads and writes an XML wrapper element that holds a list of TLV-DATA-ID-DEFINITION-REF
 * children. ToXml and FromXml are the public entry points: each first calls
 * oop.__n27e57941036901c1dd22e0d4, then hands off to WriteXml or lwb. WriteXml writes the opening
 * tag, passes each non-null item to the item class's ToXml, and closes with the same tag. lwb
 * loops over child elements, parses each with the item class's lvz and appends the result. The
 * list stays null until a first child is read, so an element with no children is read back as a
 * null list.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS
    {
        /// <summary>
        /// Null until lwb reads a first child; WriteXml skips a null list and null entries alike.
        /// </summary>
        protected List< SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF > m_TLV_DATA_ID_DEFINITION_REF;
        public List< SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF > TLV_DATA_ID_DEFINITION_REF  { get { return this.m_TLV_DATA_ID_DEFINITION_REF; } set { this.m_TLV_DATA_ID_DEFINITION_REF = value; } }
        /// <summary>
        /// ToXml appends a CR LF pair after everything WriteXml writes, so nested writes through
        /// WriteXml get no trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();
            this.WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// The reader is opened on the TLV-DATA-ID-DEFINITION-REFS root and disposed by the using
        /// block once lwb returns; the scanEndTag result is discarded.
        /// </summary>
        public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "TLV-DATA-ID-DEFINITION-REFS", false))
            {
                bool scanEndTag;
                return SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS.lwb(reader, out scanEndTag);
            }
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The size is 5 plus the tag length and covers only the opening tag, not the children;
            // for "TLV-DATA-ID-DEFINITION-REFS" (27 characters) it is 32.
            int size = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)size);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (null != this.m_TLV_DATA_ID_DEFINITION_REF)
            {
                foreach(SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF item in m_TLV_DATA_ID_DEFINITION_REF)
                {
                    if(null != item)
                    {
                        // The item gets the child tag and exactly the type string its writer
                        // compares against, so no xsi:type attribute is emitted for it.
                        item.ToXml(sbXml, "TLV-DATA-ID-DEFINITION-REF", "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Expects the cursor at the end of the opening tag. A '&gt;' there is consumed directly;
        /// otherwise __nb20b79d72fb45f4d02c9b038 decides bScanEndTag, and when it is false no
        /// children are scanned and only __n5e747b5623309ecb8547ce49 runs.
        /// </summary>
        internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS lwb(XmlStreamReader reader, out bool bScanEndTag)
        {
            SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS result = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS();
            bScanEndTag = true;
            if ('>' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453])
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }
            if ((bScanEndTag))
            {
                // Pushes the child tag name on the reader's stack at the next depth; the decrement
                // after the loop pops it, so the two must stay paired.
                reader.__n422bc3492ff34cb974613531++;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "TLV-DATA-ID-DEFINITION-REF";
                while (true)
                {
                    reader.__n5e747b5623309ecb8547ce49();
                    // Each pass calls __n25847212264bcb4a2fbc2383 with 28 before the test below
                    // reads a fixed span of characters ahead of the cursor.
                    reader.__n25847212264bcb4a2fbc2383(28);
                    // The loop ends at the first element that is not the expected child. The test
                    // requires '<' and 'T', then subtracts constants from 8-byte words and a final
                    // 4-byte word, ORing the differences so that any mismatch gives a nonzero
                    // result; __nc8d19c0233e2ff22d8e08c18(27u) must also return true.
                    if ('<' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] || 'T' != reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453 + 1] || (((((((((long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+1)))-12666743324147796L)|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+5))-18296234267705412L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+9))-12666666014539821L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+13))-20547973952110660L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+17))-20548034081914958L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+21))-23081141368913999L))|(long)(*((uint*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+25))-4587589u)) != 0) || !reader.__nc8d19c0233e2ff22d8e08c18(27u))
                    {
                        break;
                    }
                    // Moves the cursor past the matched opening text, so that lvz starts at the
                    // child's attributes.
                    reader.__nfbf985a0b409cfd823ca7453 += 27u;
                    // The list is created lazily, only when a first matching child exists.
                    if(null == result.m_TLV_DATA_ID_DEFINITION_REF)
                    {
                        result.m_TLV_DATA_ID_DEFINITION_REF = new List< SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF >();
                    }
                    bool childScanEndTag;
                    // lvz returns the parsed child; when its childScanEndTag is true, this method
                    // must match the child's closing tag itself.
                    result.m_TLV_DATA_ID_DEFINITION_REF.Add(SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF.lvz(reader, out childScanEndTag));
                    if ((childScanEndTag))
                    {
                        reader.__n25847212264bcb4a2fbc2383(29);
                        // Checks the closing tag against the same constants, with a leading 4-byte
                        // word, and calls __ne0e72642323c3b9944a1ee93 with the child name on any
                        // mismatch; the cursor then moves 28 positions.
                        if (((((((((((long)(*((uint*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453))-3080252u))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+2))-12666743324147796L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+6))-18296234267705412L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+10))-12666666014539821L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+14))-20547973952110660L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+18))-20548034081914958L))|(long)(*((long*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+22))-23081141368913999L))|(long)(*((uint*)(reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453+26))-4587589u)) != 0))
                        {
                            reader.__ne0e72642323c3b9944a1ee93("TLV-DATA-ID-DEFINITION-REF");
                        }
                        reader.__nfbf985a0b409cfd823ca7453 += 28u;
                        // A '>' right after the closing name is consumed directly; anything else
                        // goes to __nf4a8642634f5dd9ed1159f35.
                        if ('>' == reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453])
                        {
                            reader.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if(null != result.m_TLV_DATA_ID_DEFINITION_REF)
                {
                    // Drops spare list capacity once no more children will be added.
                    result.m_TLV_DATA_ID_DEFINITION_REF.TrimExcess();
                }
                reader.__n422bc3492ff34cb974613531--;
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
