/*
 * Reads and writes one FLEXRAY-TP-CONFIG XML element. ToXml writes the inherited identity
 * attributes and every non-null child object in a fixed order. FromXml and the internal parser
 * rebuild an instance by reading raw characters from an XmlScanner buffer. The parser tests for
 * the same children in the same order the writer emits them, so ToXml output can be read back
 * element by element. Position is kept in scanner fields that are shared with every child parser
 * called here: a cursor offset into the character buffer, and a name array indexed by a depth
 * counter that each step pushes and pops. SHORT-NAME is the only child whose absence raises an
 * error; every other child stays null when it is not found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIG;
using System.Numerics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The class declares only the FlexRay-specific children. S, T, UUID, SHORT-NAME, LONG-NAME,
    /// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are fields this non-partial class
    /// uses but does not declare, so they come from its base classes.
    /// </summary>
    public class FLEXRAY_TP_CONFIG : ARIdentifiable
    {
        #region [Properties]

        
        /// <summary>
        /// Each field below backs a plain get/set property with no checks, and null means the
        /// element is absent. ToXml writes only non-null fields, and the parser leaves a field null
        /// when its element is not matched at its turn. Setting a property to null therefore
        /// removes that element from the next ToXml output.
        /// </summary>
        protected FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = (value); } }

        
        /// <summary>
        /// This is a typed child: ToXml passes "VARIATION-POINT" as both the tag and the type name.
        /// The container children below, by contrast, are written with a tag argument only.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = (value); } }

        
        /// <summary>
        /// This is written with the type name FLEXRAY-TP-CONFIGCOMMUNICATION-CLUSTER-REF. It is the
        /// only child here whose type string carries this class's own name as a prefix.
        /// </summary>
        protected FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
        public FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF { get { return m_COMMUNICATION_CLUSTER_REF; } set { m_COMMUNICATION_CLUSTER_REF = (value); } }

        
        /// <summary>
        /// This and the five properties after it hold container objects written with a tag only.
        /// The parser fills them in this order: PDU-POOLS, TP-ADDRESSS, TP-CONNECTIONS,
        /// TP-CONNECTION-CONTROLS, TP-ECUS, TP-NODES. The writer emits them in the same order.
        /// </summary>
        protected FLEXRAY_TP_CONFIGPDU_POOLS m_PDU_POOLS;
        public FLEXRAY_TP_CONFIGPDU_POOLS PDU_POOLS { get { return m_PDU_POOLS; } set { m_PDU_POOLS = (value); } }

        
        /// <summary>
        /// The tag written here and the name the parser stores and reports are both TP-ADDRESSS. If
        /// the element name changes, the literal strings and the packed constants the parser
        /// compares must all change together.
        /// </summary>
        protected FLEXRAY_TP_CONFIGTP_ADDRESSS m_TP_ADDRESSS;
        public FLEXRAY_TP_CONFIGTP_ADDRESSS TP_ADDRESSS { get { return m_TP_ADDRESSS; } set { m_TP_ADDRESSS = (value); } }

        
        protected FLEXRAY_TP_CONFIGTP_CONNECTIONS m_TP_CONNECTIONS;
        public FLEXRAY_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS { get { return m_TP_CONNECTIONS; } set { m_TP_CONNECTIONS = (value); } }

        
        protected FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS m_TP_CONNECTION_CONTROLS;
        public FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS TP_CONNECTION_CONTROLS { get { return m_TP_CONNECTION_CONTROLS; } set { m_TP_CONNECTION_CONTROLS = (value); } }

        
        protected FLEXRAY_TP_CONFIGTP_ECUS m_TP_ECUS;
        public FLEXRAY_TP_CONFIGTP_ECUS TP_ECUS { get { return m_TP_ECUS; } set { m_TP_ECUS = (value); } }

        
        protected FLEXRAY_TP_CONFIGTP_NODES m_TP_NODES;
        public FLEXRAY_TP_CONFIGTP_NODES TP_NODES { get { return m_TP_NODES; } set { m_TP_NODES = (value); } }

        
        #endregion //[Properties]

        #region [Xml-Serializer]

        /// <summary>
        /// This is the public write entry. It calls require on the toolbox singleton, writes the
        /// whole element through the internal method, and then adds a CR LF pair after it. sType is
        /// the type name the caller expects at this position, and it decides whether an xsi:type
        /// attribute is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml ,sTag , sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// This writes the start tag with its attributes, then each non-null child in schema order,
        /// and finishes on sTag. It adds no line break after the end, so whoever calls it decides
        /// what follows.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
// nLen is a character count built from fixed overheads, the tag length and each present attribute
// value counted eight times its length. Example: sTag "FLEXRAY-TP-CONFIG" (17 characters) with no
// attributes gives 5+17+5+5+8+17+12 = 69. A 36-character UUID alone adds 288, giving 357.
int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 17 + 12;
// The count is handed to the writer before any text is written for this element.
sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
// An xsi:type attribute is written whenever the expected type is anything other than this
// element's own type name, including null. Example: sType "FLEXRAY-TP-CONFIG" writes no attribute,
// while any other string adds it so a reader can tell the concrete type.
if(sType != "FLEXRAY-TP-CONFIG") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-CONFIG\""); }
// Each attribute is written only when its value is non-null, so an empty string still produces an
// empty attribute. Attribute values go through __n3a49d911419a67196df561c9, while literal markup
// such as the attribute name and quotes goes through __n34ba19e9bfdbd1b774bd8080.
if(m_S != null) {
 sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
 sbXml.__n3a49d911419a67196df561c9(m_S);
 sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if(m_T != null) {
 sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
 sbXml.__n3a49d911419a67196df561c9(m_T);
 sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if(m_UUID != null) {
 sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
 sbXml.__n3a49d911419a67196df561c9(m_UUID);
 sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
// The start tag is always closed with '>' and a line break, even when there are no children. This
// writer therefore never produces a self-closed element.
sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
// The children are written in the order the parser tests them. The parser checks each child once,
// in sequence, and never goes back, so an element moved out of this order would not be matched at
// its slot when read back.
if(m_SHORT_NAME != null ) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
// ToXml skips SHORT-NAME when it is null, but the parser throws MissingElement when that element
// is absent. An instance without SHORT_NAME can therefore be written but not read back through
// FromXml.
if(m_SHORT_NAME_FRAGMENTS != null ) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
if(m_LONG_NAME != null ) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
if(m_DESC != null ) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
if(m_CATEGORY != null ) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
if(m_ADMIN_DATA != null ) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
if(m_INTRODUCTION != null ) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
if(m_ANNOTATIONS != null ) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
if(m_VARIATION_POINT != null ) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
// The cluster reference is written between VARIATION-POINT and PDU-POOLS, which matches where the
// parser looks for it.
if(m_COMMUNICATION_CLUSTER_REF != null ) { m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "FLEXRAY-TP-CONFIGCOMMUNICATION-CLUSTER-REF"); }
if(m_PDU_POOLS != null ) { m_PDU_POOLS.ToXml(sbXml, "PDU-POOLS"); }
if(m_TP_ADDRESSS != null ) { m_TP_ADDRESSS.ToXml(sbXml, "TP-ADDRESSS"); }
if(m_TP_CONNECTIONS != null ) { m_TP_CONNECTIONS.ToXml(sbXml, "TP-CONNECTIONS"); }
if(m_TP_CONNECTION_CONTROLS != null ) { m_TP_CONNECTION_CONTROLS.ToXml(sbXml, "TP-CONNECTION-CONTROLS"); }
if(m_TP_ECUS != null ) { m_TP_ECUS.ToXml(sbXml, "TP-ECUS"); }
if(m_TP_NODES != null ) { m_TP_NODES.ToXml(sbXml, "TP-NODES"); }
// After every child, the element finishes with __n6d83278b37037cb5896dce68 called on the same sTag
// used for the start tag.
sbXml.__n6d83278b37037cb5896dce68(sTag);
return;
        }

        #endregion //[Xml-Serializer]

        #region [Xml-Deserialize]
        /// <summary>
        /// This is the public read entry. It builds a scanner over sXml with "FLEXRAY-TP-CONFIG"
        /// and false, parses one element, and disposes the scanner through using, even when parsing
        /// throws.
        /// </summary>
        public static FLEXRAY_TP_CONFIG FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "FLEXRAY-TP-CONFIG", false))
 {
bool bScanEndTag;
// The end-tag flag is discarded here. In this file, the flag returned by a child parser decides
// whether the code that called it checks that child's closing tag.
return __ngb952c4a7422cb8585986879(xmlScanner, out bScanEndTag);
 }
        }
        /// <summary>
        /// Parsing begins with the cursor just after the element name in the start tag; the child
        /// calls below advance past '&lt;' and the name before calling their parsers. The method is
        /// unsafe because it reads the buffer through typed pointers at
        /// s.__nc02178d24f5ed778c06f45b1 plus the cursor s.__nfbf985a0b409cfd823ca7453. ushort
        /// reads take one unit and uint reads take two. long reads take four units, so offsets
        /// count 16-bit units.
        /// </summary>
        internal static unsafe FLEXRAY_TP_CONFIG __ngb952c4a7422cb8585986879(XmlScanner s, out bool bScanEndTag)
        {
    // The new instance starts with every field null. Only attributes and children that are matched
    // get assigned.
    var _this = new FLEXRAY_TP_CONFIG();
// These flags make a repeated S, T or UUID attribute throw DuplicateAttribute instead of
// overwriting the first value.
bool bAttr_S = false;
bool bAttr_T = false;
bool bAttr_UUID = false;
// Each pass handles one attribute or ends the tag. Nothing but a break leaves the loop, so the
// loop relies on reaching '>' or '/>'.
for (;;) // Loop thru attributes
{
s.__n5e747b5623309ecb8547ce49();
// 5 = 1+4, the number of units the longest test in this loop reads. The UUID test reads a long at
// the cursor covering four units and one more unit at offset 4.
s.__n25847212264bcb4a2fbc2383((1+4));
// This scanner field holds the attribute name currently being tested; it is set before each test
// and cleared once the loop exits.
s.__n24ab43d3dfc57203cd8291af = "S";
// The two units at the cursor are compared with a packed constant in a single uint read. On a
// match the cursor moves two units and the S value is read.
if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==3997779 )
{
s.__nfbf985a0b409cfd823ca7453 += (1+1);
if (bAttr_S)
throw s.__nb0936babec5008dc5a65a5ff(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
// The value returned by __n895a7a184db74916e849a5ff is stored unchanged.
_this.m_S = s.__n895a7a184db74916e849a5ff();
bAttr_S = true;
continue;
}
s.__n24ab43d3dfc57203cd8291af = "T";
// T uses the same shape as S: a two-unit packed compare, a two-unit advance, a duplicate check,
// then the value read.
if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==3997780 )
{
s.__nfbf985a0b409cfd823ca7453 += (1+1);
if (bAttr_T)
throw s.__nb0936babec5008dc5a65a5ff(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
_this.m_T = s.__n895a7a184db74916e849a5ff();
bAttr_T = true;
continue;
}
s.__n24ab43d3dfc57203cd8291af = "UUID";
// Three parts must all match: a one-unit test, an eight-byte compare at the cursor, and a trailing
// one-unit compare at offset 4. The differences are ORed, so the result is zero only when every
// part is equal.
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 1)==85
 && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-19140611954507861
| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 1) - 61)) == 0) 
{
// 5 = 3+1+1, the units the UUID test covered, so the value read starts right after them.
s.__nfbf985a0b409cfd823ca7453 +=  (3+1+1);
if (bAttr_UUID)
throw s.__nb0936babec5008dc5a65a5ff(Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
_this.m_UUID = s.__n895a7a184db74916e849a5ff();
bAttr_UUID = true;
continue;
}
// This tests for the end of the start tag, either '>' or '/' followed by '>'. Any other text is
// handed to __n81a45d805e05f83160c284ff, and the loop then repeats.
if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) ||
        (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 62))
 break;
s.__n81a45d805e05f83160c284ff();
}
// The attribute name is cleared so that later scanner calls do not see a stale name.
s.__n24ab43d3dfc57203cd8291af = null;
// bScanEndTag starts true. A '>' is stepped over and content follows. For '/>', the result of
// __nfe493f531edc16447b242354 decides instead.
bScanEndTag = true;
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
    s.__nfbf985a0b409cfd823ca7453 += 1;
else
    bScanEndTag = s.__nfe493f531edc16447b242354();
// When the flag is false, no child is looked for. After one __n5e747b5623309ecb8547ce49 call the
// instance returns with only its attributes set.
if (bScanEndTag)
  {
      // Each child uses the same pattern: call __n5e747b5623309ecb8547ce49 and raise the depth
      // counter. Then store the expected element name at the new index, test, and lower the
      // counter again, so each slot is reused for the next child at the same depth.
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
      // 12 = 1+10+1: '<', the ten-unit name, and the one unit after it, which the check reads. The
      // test itself covers units 0 to 10, plus the __nc8d19c0233e2ff22d8e08c18(11) check.
      s.__n25847212264bcb4a2fbc2383((1+10+1));
      // The test checks for '<' at the cursor, then one unit at offset 4 as an early reject. It
      // then ORs three packed compares from offset 1, and finally passes the matched length to
      // __nc8d19c0233e2ff22d8e08c18.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 82
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-23081287397408851
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-18296208496590932
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-4522061
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(11))
      { 
      // 11 units move the cursor past '<' and the name, so the IDENTIFIER parser starts inside the
      // start tag, the same way this method starts.
      s.__nfbf985a0b409cfd823ca7453 += (11);
      bool bScanEndTag_0;
      // The child parser shares the scanner and moves the cursor itself. Its out flag says whether
      // this method must now check the child's closing tag.
      _this.m_SHORT_NAME = IDENTIFIER.__ned6a60e1b07ae98f6fcf252b(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+11+1));
      // The closing prefix and name are checked in one OR of differences. Any non-zero result
      // leads to __ne0e72642323c3b9944a1ee93 being called with the element name.
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-23081287397408851
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-18296208496590932
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-4522061
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
      // 12 = 2+10, the prefix and name. A '>' at the new position is stepped over; anything else
      // goes to __nf4a8642634f5dd9ed1159f35.
      s.__nfbf985a0b409cfd823ca7453 += (12);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      else throw s.__nb0936babec5008dc5a65a5ff(Error.MissingElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
      // This pops the SHORT-NAME slot, lets __n5e747b5623309ecb8547ce49 run at the parent depth,
      // and pushes again for the next child.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
      // 22 = 1+20+1 for the twenty-unit name. After a match the cursor moves 21 units, and the
      // closing check reads 1+21+1 = 23 units, moving 22 = 2+20.
      s.__n25847212264bcb4a2fbc2383((1+20+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 82
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-23081287397408851
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-18296208496590932
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-19703441647796301
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+13)-21673878153658450
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+17)-23362783849349189
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(21))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (21);
      bool bScanEndTag_0;
      // This child is optional: without a match the field stays null, no error is raised, and
      // control goes on to LONG-NAME.
      _this.m_SHORT_NAME_FRAGMENTS = FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS.__ne6367305c22fc2186d5c056d(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+21+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-23081287397408851
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-18296208496590932
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-19703441647796301
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+14)-21673878153658450
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+18)-23362783849349189
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
      s.__nfbf985a0b409cfd823ca7453 += (22);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
      // 11 = 1+9+1. This test ends with a single-unit compare at offset 9 inside the OR, the same
      // technique used for UUID, because the name length is not a multiple of four units.
      s.__n25847212264bcb4a2fbc2383((1+9+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 71
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-19985058359083084
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-21673852384706605
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 1) - 69)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(10))
{
// 9+1 = 10 units for '<' and the name.
s.__nfbf985a0b409cfd823ca7453 +=  9+1;
bool bScanEndTag_0;
_this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__n21bab7c2bf5d9740d54f22db(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+10+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-19985058359083084
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-21673852384706605
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 69)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
      // 11 = 2+9 units for the closing prefix and name.
      s.__nfbf985a0b409cfd823ca7453 += (11);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
      // 6 = 1+4+1. One long compare from offset 1 covers all four units of this name.
      s.__n25847212264bcb4a2fbc2383((1+4+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 67
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-18859179926421572
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(5))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (5);
      bool bScanEndTag_0;
      // DESC is read by the parser of the same type whose name ToXml passes for this tag.
      _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__nab041a6865db2d53752030c1(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+5+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-18859179926421572
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("DESC");
      // 6 = 2+4, the closing prefix plus the name.
      s.__nfbf985a0b409cfd823ca7453 += (6);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
      // 10 = 1+8+1. Two long compares cover the eight-unit name.
      s.__n25847212264bcb4a2fbc2383((1+8+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 69
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-19422134174548035
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-25051625119744071
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(9))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (9);
      bool bScanEndTag_0;
      // CATEGORY is read by the CATEGORY_STRING parser, the type named for this tag in ToXml.
      _this.m_CATEGORY = CATEGORY_STRING.__nf52f0cf40582fa1ce7c2c3e5(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+9+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-19422134174548035
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-25051625119744071
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("CATEGORY");
      s.__nfbf985a0b409cfd823ca7453 += (10);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
      // 12 = 1+10+1. The name is checked with two longs and a uint, which gives 4+4+2 = 10 units.
      s.__n25847212264bcb4a2fbc2383((1+10+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 73
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-20548004016816193
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-18296165546917966
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-4259924
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(11))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (11);
      bool bScanEndTag_0;
      // The child type is written with its full namespace here, as it is for ANNOTATIONS and
      // VARIATION_POINT below.
      _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__nad9349bdd6defd8c0b8f2f43(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+11+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-20548004016816193
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-18296165546917966
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-4259924
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
      // 12 = 2+10, the closing prefix and the name.
      s.__nfbf985a0b409cfd823ca7453 += (12);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
      // 14 = 1+12+1. Three long compares cover the twelve-unit name.
      s.__n25847212264bcb4a2fbc2383((1+12+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 82
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-23081308872638537
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-18859188516290639
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-21955387490631764
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(13))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (13);
      bool bScanEndTag_0;
      // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, matching the type name ToXml passes for
      // it.
      _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.__ndce65016afc601e2716ff50c(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+13+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-23081308872638537
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-18859188516290639
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-21955387490631764
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
      s.__nfbf985a0b409cfd823ca7453 += (14);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
      // 13 = 1+11+1. Two longs, a uint and a trailing single unit give 4+4+2+1 = 11.
      s.__n25847212264bcb4a2fbc2383((1+11+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 79
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-22236858172702785
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-20548034081390676
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-5111887
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 1) - 83)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(12))
{
// 11+1 = 12 units are stepped over before the ANNOTATIONS parser runs.
s.__nfbf985a0b409cfd823ca7453 +=  11+1;
bool bScanEndTag_0;
_this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__n62903a93c52d167bbe83af16(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+12+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-22236858172702785
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-20548034081390676
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-5111887
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 83)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
      s.__nfbf985a0b409cfd823ca7453 += (13);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
      // 17 = 1+15+1. The name is covered by three longs, a uint and one unit: 4+4+4+2+1 = 15.
      s.__n25847212264bcb4a2fbc2383((1+15+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 73
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-20548025491456086
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-22236836698259521
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-22236866760474702
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+13)-5111881
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 1) - 84)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(16))
{
s.__nfbf985a0b409cfd823ca7453 +=  15+1;
bool bScanEndTag_0;
// This is where VARIATION-POINT is read, after ANNOTATIONS and before the cluster reference,
// matching the write order.
_this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__n5d0858c4889ac85fe2e8ad04(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+16+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-20548025491456086
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-22236836698259521
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-22236866760474702
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+14)-5111881
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 16) - 84)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
      // 17 = 2+15, the closing prefix and the name.
      s.__nfbf985a0b409cfd823ca7453 += (17);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMMUNICATION-CLUSTER-REF";
      // 27 = 1+25+1, the longest name in this method. Six longs from offset 1 cover units 1 to 24,
      // and a single-unit compare checks unit 25.
      s.__n25847212264bcb4a2fbc2383((1+25+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 77
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-21673903924379715
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-18859136977338453
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-22236836698259521
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+13)-21392385995767886
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+17)-19422134175727701
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+21)-19422125583302738
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 1) - 70)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(26))
{
// 25+1 = 26 units move past '<' and the name.
s.__nfbf985a0b409cfd823ca7453 +=  25+1;
bool bScanEndTag_0;
_this.m_COMMUNICATION_CLUSTER_REF = FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF.__n80ee0d67b3c978dffc30bf50(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+26+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-21673903924379715
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-18859136977338453
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-22236836698259521
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+14)-21392385995767886
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+18)-19422134175727701
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+22)-19422125583302738
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 26) - 70)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("COMMUNICATION-CLUSTER-REF");
      // 27 = 2+25; the '>' check then follows as for every other child.
      s.__nfbf985a0b409cfd823ca7453 += (27);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PDU-POOLS";
      // 11 = 1+9+1. Two longs and one trailing unit cover the nine-unit name.
      s.__n25847212264bcb4a2fbc2383((1+9+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 45
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-12666739028656208
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-21392437537603664
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 1) - 83)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(10))
{
s.__nfbf985a0b409cfd823ca7453 +=  9+1;
bool bScanEndTag_0;
// The PDU-POOLS container parser reads whatever children it holds; this method only checks that
// container's own closing tag afterwards.
_this.m_PDU_POOLS = FLEXRAY_TP_CONFIGPDU_POOLS.__ned35ad19e755bc8c0eb11d2e(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+10+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-12666739028656208
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-21392437537603664
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 83)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("PDU-POOLS");
      s.__nfbf985a0b409cfd823ca7453 += (11);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-ADDRESSS";
      // 13 = 1+11+1. Two longs, a uint and one unit cover the eleven-unit name.
      s.__n25847212264bcb4a2fbc2383((1+11+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 65
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-18296066764963924
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-19422125584810052
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-5439571
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 1) - 83)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(12))
{
s.__nfbf985a0b409cfd823ca7453 +=  11+1;
bool bScanEndTag_0;
_this.m_TP_ADDRESSS = FLEXRAY_TP_CONFIGTP_ADDRESSS.__ne3f8fe3aa8d18fa3f885ceec(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+12+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-18296066764963924
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-19422125584810052
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-5439571
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 83)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("TP-ADDRESSS");
      // 13 = 2+11, the closing prefix and the name.
      s.__nfbf985a0b409cfd823ca7453 += (13);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-CONNECTIONS";
      // 16 = 1+14+1. Three longs and a uint cover the fourteen-unit name.
      s.__n25847212264bcb4a2fbc2383((1+14+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 67
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-18859016718385236
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-19422108405596239
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-22236836698259523
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+13)-5439566
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(15))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (15);
      bool bScanEndTag_0;
      _this.m_TP_CONNECTIONS = FLEXRAY_TP_CONFIGTP_CONNECTIONS.__nebe41480304d5942f1bce234(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+15+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-18859016718385236
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-19422108405596239
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-22236836698259523
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+14)-5439566
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("TP-CONNECTIONS");
      s.__nfbf985a0b409cfd823ca7453 += (16);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-CONNECTION-CONTROLS";
      // 24 = 1+22+1. The first three packed constants are the same as in the TP-CONNECTIONS test,
      // so only the compares after them tell the two elements apart; TP-CONNECTIONS is tested
      // first.
      s.__n25847212264bcb4a2fbc2383((1+22+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 67
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-18859016718385236
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-19422108405596239
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+9)-22236836698259523
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+13)-22236810925899854
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+17)-22236875352965198
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+21)-5439564
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(23))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (23);
      bool bScanEndTag_0;
      _this.m_TP_CONNECTION_CONTROLS = FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS.__n75b96f2f98bd666fadf7119b(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+23+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-18859016718385236
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-19422108405596239
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+10)-22236836698259523
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+14)-22236810925899854
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+18)-22236875352965198
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+22)-5439564
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("TP-CONNECTION-CONTROLS");
      // 24 = 2+22, the closing prefix and the name.
      s.__nfbf985a0b409cfd823ca7453 += (24);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-ECUS";
      // 9 = 1+7+1. A long, a uint and one trailing unit give 4+2+1 = 7.
      s.__n25847212264bcb4a2fbc2383((1+7+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 69
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-19421966671806548
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-5570627
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 7) * 1) - 83)) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(8))
{
s.__nfbf985a0b409cfd823ca7453 +=  7+1;
bool bScanEndTag_0;
_this.m_TP_ECUS = FLEXRAY_TP_CONFIGTP_ECUS.__n53e38e0da2769bae8d3f15f5(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+8+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-19421966671806548
        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-5570627
        | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 83)
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("TP-ECUS");
      // 9 = 2+7 units for the closing prefix and TP-ECUS.
      s.__nfbf985a0b409cfd823ca7453 += (9);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
}
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-NODES";
      // 10 = 1+8+1. Two long compares cover the eight-unit name, the last child this method looks
      // for.
      s.__n25847212264bcb4a2fbc2383((1+8+1));
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)==60
       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)) == 78
       && (   *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-21955241462202452
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+5)-23362719424184399
        ) == 0
       && s.__nc8d19c0233e2ff22d8e08c18(9))
      { 
      s.__nfbf985a0b409cfd823ca7453 += (9);
      bool bScanEndTag_0;
      _this.m_TP_NODES = FLEXRAY_TP_CONFIGTP_NODES.__ned4f8a23aa8f750b8caa2d8d(s, out bScanEndTag_0);
     if (bScanEndTag_0)
     {   s.__n25847212264bcb4a2fbc2383((1+9+1));
      if ((
            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-3080252
         | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-21955241462202452
        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+6)-23362719424184399
  ) != 0)
        s.__ne0e72642323c3b9944a1ee93("TP-NODES");
      // 10 = 2+8, after which the '>' check ends the last child.
      s.__nfbf985a0b409cfd823ca7453 += (10);
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 *1)==62)
            s.__nfbf985a0b409cfd823ca7453 += 1;
        else
            s.__nf4a8642634f5dd9ed1159f35();
     }
      }
      // This final decrement balances the increment made before SHORT-NAME, returning the depth
      // counter to its value on entry. The trailing __n5e747b5623309ecb8547ce49 call then runs at
      // that depth.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
  }
else
  s.__n5e747b5623309ecb8547ce49();
 // The closing tag of this element is not checked here. In this file, the code that calls a parser
 // checks the closing tag when the returned flag is true.
 return _this;
        }
        #endregion //[Xml-Deserialize]

	} // End of FLEXRAY_TP_CONFIG

} // End of ValreRex.ASLL
