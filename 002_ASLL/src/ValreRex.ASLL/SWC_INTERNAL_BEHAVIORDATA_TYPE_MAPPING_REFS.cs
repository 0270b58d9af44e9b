/*
 * Writes and reads an element whose only content is a repeated child element, kept in one list.
 * ToXml calls mgn, which writes the opening tag, passes each list item to its own ToXml with a
 * fixed tag and type string, and then makes the closing call. FromXml wraps a string in a scanner
 * and passes it to mgo. mgo reads the children one at a time through mgm, which is shown in this
 * document, and appends each one. The scanner fields are shared and changed in place, so the order
 * of calls matters.
 */
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS;
namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
    {
        /// <summary>
        /// Stays null until it is assigned or until mgo parses a first child, so a parsed element
        /// with no children has a null list, not an empty one.
        /// </summary>
        protected System.Collections.Generic.List<SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> m_DATA_TYPE_MAPPING_REF;
        public System.Collections.Generic.List<SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> DATA_TYPE_MAPPING_REF
        {
            get { return m_DATA_TYPE_MAPPING_REF; }
            set { m_DATA_TYPE_MAPPING_REF = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.mgn(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void mgn(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For the tag DATA-TYPE-MAPPING-REFS (22 characters) this gives 5 + 22 = 27. Child
            // output is not included.
            int nTagNameLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nTagNameLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes only the opening tag, a line break and the closing call. Null
            // entries are skipped.
            if (this.m_DATA_TYPE_MAPPING_REF != null)
            {
                foreach (SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF item in this.m_DATA_TYPE_MAPPING_REF)
                {
                    // The type string passed here equals the one the child class compares against,
                    // so these children are written without an xsi:type attribute.
                    if (item != null) item.ToXml(sbXml, "DATA-TYPE-MAPPING-REF", "SWC-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed after mgo returns, and mgo's end-tag flag is discarded.
            using (var s = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPPING-REFS", false))
            {
                bool bScanEndTag;
                return SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS.mgo(s, out bScanEndTag);
            }
        }
        internal static unsafe SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS mgo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS obj = new SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS();
            bScanEndTag = true;
            // A '>' at the current position is consumed. Otherwise the scanner method's result
            // sets the flag, and a false flag skips the child loop.
            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Raising the counter and storing the child name at the new index is undone by the
                // decrement after the loop, so the two must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-TYPE-MAPPING-REF";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(23);
                    // The loop stops unless it finds a '<', a 'D', five packed 64-bit reads and
                    // one char read that all match (their differences are ORed, so zero means a
                    // match), and the scanner method given 22 returns true. The reads cover
                    // offsets 0 to 21.
                    if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<' || ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] != 'D' || ((*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18296234267705412L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5))) - 22518380394446893L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9))) - 18296204201623621L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13))) - 21955361721286736L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17))) - 19422125583302727L) | (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 21] - 70)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(22u)) break;

                    // Skips the 22 characters just compared, and mgm then reads the attributes
                    // that follow.
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    if (obj.m_DATA_TYPE_MAPPING_REF == null) obj.m_DATA_TYPE_MAPPING_REF = new System.Collections.Generic.List<SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF>();
                    obj.m_DATA_TYPE_MAPPING_REF.Add(SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.mgm(s, out bool bScanEndTagDummy));

                    // mgm sets this flag to true when it consumed '>' or when its scanner method
                    // returned true. Only then is a closing tag matched.
                    if (bScanEndTagDummy)
                    {
                        s.__n25847212264bcb4a2fbc2383(24);
                        // The packed reads cover offsets 0 to 22, which is 23 characters. A
                        // mismatch sends the child name to the scanner method below.
                        if (((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 3080252) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18296234267705412L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 22518380394446893L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 18296204201623621L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14))) - 21955361721286736L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18))) - 19422125583302727L) | (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 22] - 70)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DATA-TYPE-MAPPING-REF");
                        }
                        // Moves past the 23 checked characters, then consumes one '>' if present,
                        // or calls another scanner method otherwise.
                        s.__nfbf985a0b409cfd823ca7453 += 23u;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Frees spare capacity; skipped when no child was added.
                if (obj.m_DATA_TYPE_MAPPING_REF != null) obj.m_DATA_TYPE_MAPPING_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // When the flag is false, only the scanner method runs.
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
