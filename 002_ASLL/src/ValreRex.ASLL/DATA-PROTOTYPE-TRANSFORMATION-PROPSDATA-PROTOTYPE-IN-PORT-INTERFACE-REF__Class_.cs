/*
 * Maps an XML element that holds at most one of two child reference elements onto the Choice
 * property, in both directions. ToXml writes the outer tag, then whichever of the two reference
 * types Choice holds, then the closing tag and CR LF. FromXml wraps a string in a scanner and
 * hands it to the internal reader. That reader moves a shared position through the scanner's
 * buffer, tries each child name in a fixed order, and passes a matching child to that type's own
 * reader. It stores the result in Choice, and finding both children raises a duplicate-element
 * exception.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF__Class_;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 618
namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF
    {
        /// <summary>
        /// Holds the one child reference, typed as the common base. ToXml writes it only when it is
        /// one of the two reference types tested there, and FromXml leaves it null when neither
        /// child element is found.
        /// </summary>
        protected ARObjectBase m_Choice = null;
        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Writes the element through the internal writer, then passes CR and LF to the same
        /// writer, so the public call ends with a line break that the internal one leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            {
                DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF_ToXml(sbXml, sTag);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
            }
        }
        internal void DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF_ToXml(XmlStreamWriter sbXml, string sTag)
        {
    // Passes 5 plus the tag length ahead of the text; for a tag of 3 characters that is 8.
    int nLenght = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((UInt32)nLenght);

    // Passes '<', the tag, '>' and CR LF to the writer in that order, so the child starts on its
    // own line.
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
            {
                // Each 'as' cast yields null for any other type, so a null Choice, or one of
                // another type, writes only the opening and closing tags with nothing between.
                DATA_PROTOTYPE_IN_PORT_INTERFACE_REF Choice1 = m_Choice as DATA_PROTOTYPE_IN_PORT_INTERFACE_REF;
                if (Choice1 != null)
                {
                    // The reference's own ToXml takes the element name twice; this call passes the
                    // same string for both.
                    Choice1.ToXml(sbXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF");
                }
                IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF Choice2 = m_Choice as IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF;
                if (Choice2 != null)
                {
                    Choice2.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF");
                }
            }
            // Called with the tag only after the child has been written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole XML string. The using block disposes the scanner when the parse returns
        /// or throws, and the end-tag flag from the reader is discarded.
        /// </summary>
        public static DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF FromXml(string sXml)
        {
            {
                using (XmlScanner scan = new XmlScanner(sXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", false))
                {
                    bool bScanEnd;
                    return DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF_FromXml(scan, out bScanEnd);
                }
            }
        }
        /// <summary>
        /// Reads from the scanner's current position and moves it forward, reporting through
        /// bScanEndTag whether child content was read. The method is unsafe because the name tests
        /// read the character buffer through Int64 and UInt32 pointers, each Int64 covering four
        /// 2-byte chars and each UInt32 two.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF_FromXml(XmlScanner sbXml, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF x = new DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF();
            bScanEndTag = true;
            // A '>' at the position is stepped over and counts as having content. Otherwise
            // __nb20b79d72fb45f4d02c9b038 decides, and a false result skips all child reading, so
            // Choice stays null.
            if (sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453] == '>')
            {
                sbXml.__nfbf985a0b409cfd823ca7453 += 1;
            } 
            else 
            {
                bScanEndTag = sbXml.__nb20b79d72fb45f4d02c9b038(); 
            }
            if(bScanEndTag)
            {
                sbXml.__n5e747b5623309ecb8547ce49();
                ARObjectBase Choice0 = null;
                // The counter is raised and the slot at its new value set to the child name before
                // the attempt; the decrement after the attempt returns the counter to its entry
                // value.
                sbXml.__n422bc3492ff34cb974613531++;
                sbXml.__n47583fe7b7ca5a7c666238e6[sbXml.__n422bc3492ff34cb974613531] = "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF";
// The value passed is one more than the 37 characters the next test compares.
sbXml.__n25847212264bcb4a2fbc2383(38);
                // The '<' and first-letter tests short-circuit before the wide reads. The XOR
                // results are OR-ed, so the total is zero only when every block matches. Blocks at
                // offsets 1 to 33 cover chars 1 to 36, so with '<' 37 chars are compared, the
                // exact amount the position then moves. __nc8d19c0233e2ff22d8e08c18 is reached
                // only after the text matched.
                if (sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453] == '<' && sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 1] == 'D' && (((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 1]) ^ 18296234267705412L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 5]) ^ 22236875352703021L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 9]) ^ 25051633709678676L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 13]) ^ 20547866577928272L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 17]) ^ 22236866760474702L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 21]) ^ 20547866578911314L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 25]) ^ 23081244448522318L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 29]) ^ 19422061160104006L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 33]) ^ 19703544727863341L)) == 0 && sbXml.__nc8d19c0233e2ff22d8e08c18(37))
                {
                    sbXml.__nfbf985a0b409cfd823ca7453 += 37;
                    if (Choice0 != null)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT_ERROR, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", sbXml.__nc56c8504fd170a4b9af90909);
                    }
                    bool bScanEnd;
                    // Passes the child body to the matching type's reader, which moves the same
                    // position; only when it reports content is a closing tag expected here.
                    Choice0 = DATA_PROTOTYPE_IN_PORT_INTERFACE_REF.DATA_PROTOTYPE_IN_PORT_INTERFACE_REF_FromXml(sbXml, out bScanEnd);
                    if (bScanEnd)
                    {
sbXml.__n25847212264bcb4a2fbc2383(39);
                        // Same OR-of-XOR test for the closing tag: one UInt32 for chars 0 and 1
                        // and Int64 blocks up to offset 34, 38 chars in all, matching the advance
                        // below. On a mismatch the name goes to __ne0e72642323c3b9944a1ee93, and
                        // if that call returns, the position still moves by 38.
                        if ((((*(UInt32*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453]) ^ 3080252u) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 2]) ^ 18296234267705412L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 6]) ^ 22236875352703021L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 10]) ^ 25051633709678676L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 14]) ^ 20547866577928272L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 18]) ^ 22236866760474702L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 22]) ^ 20547866578911314L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 26]) ^ 23081244448522318L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 30]) ^ 19422061160104006L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 34]) ^ 19703544727863341L)) != 0)
                        {
                            sbXml.__ne0e72642323c3b9944a1ee93("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF");
                        }
                        sbXml.__nfbf985a0b409cfd823ca7453 += 38;
                        // A '>' right after the closing name is consumed directly; any other char
                        // is left to __nf4a8642634f5dd9ed1159f35.
                        if (sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            sbXml.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else 
                        {
                            sbXml.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The decrement and the increment after it leave the counter where it was, so the
                // second name is written to the same slot as the first.
                sbXml.__n422bc3492ff34cb974613531--;
                sbXml.__n422bc3492ff34cb974613531++;
                sbXml.__n47583fe7b7ca5a7c666238e6[sbXml.__n422bc3492ff34cb974613531] = "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF";
sbXml.__n25847212264bcb4a2fbc2383(56);
                // The second child is tried from wherever the first attempt left the position.
                // Int64 blocks up to offset 49 cover chars 1 to 52, and a UInt32 at 53 covers 53
                // and 54. That makes 55 chars with '<', one more than the 54-character name set
                // above.
                if (sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453] == '<' && sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 1] == 'I' && (((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 1]) ^ 21392441832439881L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 5]) ^ 21955344541220933L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 9]) ^ 20548034081390676L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 13]) ^ 19140491694964815L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 17]) ^ 12666653130358849L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 21]) ^ 19422116996251732L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 25]) ^ 19422099815071789L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 29]) ^ 23644233055666253L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 33]) ^ 12666708964212781L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 37]) ^ 23644250236190800L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 41]) ^ 23644233055928365L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 45]) ^ 18296174139277381L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 49]) ^ 23081141368324163L) | ((*(UInt32*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 53]) ^ 4587589u)) == 0 && sbXml.__nc8d19c0233e2ff22d8e08c18(55))
                {
                    sbXml.__nfbf985a0b409cfd823ca7453 += 55;
                    // Choice0 holds the first child if one was parsed, so input with both children
                    // throws the duplicate-element exception, carrying the scanner's
                    // __nc56c8504fd170a4b9af90909 value.
                    if (Choice0 != null)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT_ERROR, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", sbXml.__nc56c8504fd170a4b9af90909);
                    }
                    bool bScanEnd;
                    Choice0 = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF.IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF_FromXml(sbXml, out bScanEnd);
                    if (bScanEnd)
                    {
sbXml.__n25847212264bcb4a2fbc2383(57);
                        // The closing check spans 56 chars: a UInt32 at 0, Int64 blocks from 2 to
                        // 50 reaching char 53, and a UInt32 at 54 for chars 54 and 55.
                        if ((((*(UInt32*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453]) ^ 3080252u) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 2]) ^ 21392441832439881L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 6]) ^ 21955344541220933L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 10]) ^ 20548034081390676L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 14]) ^ 19140491694964815L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 18]) ^ 12666653130358849L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 22]) ^ 19422116996251732L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 26]) ^ 19422099815071789L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 30]) ^ 23644233055666253L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 34]) ^ 12666708964212781L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 38]) ^ 23644250236190800L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 42]) ^ 23644233055928365L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 46]) ^ 18296174139277381L) | ((*(Int64*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 50]) ^ 23081141368324163L) | ((*(UInt32*)&sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453 + 54]) ^ 4587589u)) != 0)
                        {
                            sbXml.__ne0e72642323c3b9944a1ee93("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF");
                        }
                        sbXml.__nfbf985a0b409cfd823ca7453 += 56;
                        if (sbXml.__nc02178d24f5ed778c06f45b1[sbXml.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            sbXml.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else 
                        {
                            sbXml.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Restores the counter to its value on entry to the child block.
                sbXml.__n422bc3492ff34cb974613531--;
                // Stays null when neither name matched, including when the next element has some
                // other name; a failed name test does not move the position.
                x.m_Choice=Choice0;
                sbXml.__n5e747b5623309ecb8547ce49();
            } 
            else 
            {
                // Both branches call __n5e747b5623309ecb8547ce49 before returning, so it runs
                // whether or not children were read.
                sbXml.__n5e747b5623309ecb8547ce49();
            }
            // Returns a new object even when nothing was read, so callers get a null Choice rather
            // than a null result.
            return x;
        }
    }
}
