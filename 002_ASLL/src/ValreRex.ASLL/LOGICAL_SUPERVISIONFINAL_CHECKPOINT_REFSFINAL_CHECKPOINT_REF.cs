/*
 * Serializes and parses FINAL-CHECKPOINT-REF elements and a FINAL-CHECKPOINT-REFS container that
 * holds a list of them. Each element has a DEST enum attribute that reading requires, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing goes through ToXml into
 * an internal writer that emits the start tag, only the attributes that are set, the text and the
 * end tag; the container's writer calls the element's ToXml for each entry. Reading starts at
 * FromXml, which wraps the input in a scanner. The container's ReadContent walks the child start
 * tags and hands that same scanner, and its shared cursor, to the element's ReadContent for each
 * child.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF;
namespace ValreRex.ASLL
{
	public partial class LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute. ReadContent throws AttributeMissing when DEST is absent,
		/// so a successfully parsed object always has it set.
		/// </summary>
		protected SUPERVISION_CHECKPOINT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. When null, nothing is written between the tags. When read from content it
		/// is a string concatenation, which is never null, at worst empty.
		/// </summary>
		protected string m_Value;
		public SUPERVISION_CHECKPOINT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Every public entry point in this file calls require on the toolbox instance before
			// doing any other work.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
// CR LF follows the end tag, so each element ends up on its own line.
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
// Size estimate passed before writing: fixed counts plus the tag length, plus eight per character
// of each non-null optional attribute. With all optionals null and sTag "FINAL-CHECKPOINT-REF" (20
// chars), the sum is 173; a three-character S adds 24.
int __l = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 60 + 12;
sbXml.__n25847212264bcb4a2fbc2383((uint)__l);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
// xsi:type is emitted only when the caller's sType differs from this type's own name. The
// container passes exactly that name, so its children are written without xsi:type.
if (sType != "LOGICAL-SUPERVISIONFINAL-CHECKPOINT-REFSFINAL-CHECKPOINT-REF"){sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LOGICAL-SUPERVISIONFINAL-CHECKPOINT-REFSFINAL-CHECKPOINT-REF\"");}
sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
// DEST text comes from the c.e.ay lookup only for enum values up to 1. For other values, DEST is
// written as an empty quoted attribute.
if (m_DEST <= (SUPERVISION_CHECKPOINT__SUBTYPES_ENUM)1) {sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ay[(int)m_DEST]);}
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
// Each optional attribute is written only when its field is non-null. An empty string still
// produces an empty attribute.
if (m_S != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
sbXml.__n3a49d911419a67196df561c9(m_S);
sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
}
if (m_T != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
sbXml.__n3a49d911419a67196df561c9(m_T);
sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
}
if (m_BASE != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
sbXml.__n3a49d911419a67196df561c9(m_BASE);
sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(' ', 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=', '\"');
sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
}
if (m_INDEX != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(' ', 'I', 'N', 'D', 'E', 'X', '=', '\"');
sbXml.__n3a49d911419a67196df561c9(m_INDEX);
sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
}
sbXml.__n34ba19e9bfdbd1b774bd8080('>');
// Text is written only when it is non-null, so a null value gives an element with no content
// between its tags.
if (m_Value != null)
{
sbXml.__n3a49d911419a67196df561c9(m_Value);
}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}
		public static LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when the using block ends, and the parsed object outlives
			// it.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FINAL-CHECKPOINT-REF", false))
			{
				bool __bScanEndTag;
				// At top level the end-tag flag is not needed, because the object is returned as
				// is.
				LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF r = ReadContent(s, out __bScanEndTag);
				return r;
			}
		}
internal static unsafe LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF ReadContent(global::Native.XmlStreamScanner s, out bool __bScanEndTag)
{
LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF o = new LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF();
// One flag per attribute records whether it has been seen, both to reject repeats and to enforce
// the required DEST after the loop.
bool __btDEST = false;
bool __btS = false;
bool __btT = false;
bool __btBASE = false;
bool __btBLUEPRINT_VALUE = false;
bool __btINDEX = false;
for(;;){ 
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(16);
// Before each attribute test, this scanner member is set to the candidate attribute's name. It is
// cleared to null once the loop ends.
s.__n24ab43d3dfc57203cd8291af = "DEST";
// Each branch compares the text at the cursor against one attribute name. On a match, the cursor
// is advanced past the matched text, a repeat throws DuplicateAttribute, and the value is read.
// Attribute order in the input does not matter, because the loop retries every name on each pass.
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)==0x45 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-23644254530502724L|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-0x3d)==0)
{
s.__nfbf985a0b409cfd823ca7453+=5;
if (__btDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909); }
// The DEST value is parsed against the same c.e.ay table that the writer uses, then cast to the
// enum.
o.m_DEST = (SUPERVISION_CHECKPOINT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ay);
__btDEST = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "S";
if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997779)
{
s.__nfbf985a0b409cfd823ca7453+=2;
if (__btS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909); }
o.m_S = s.__n895a7a184db74916e849a5ff();
__btS = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "T";
if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997780)
{
s.__nfbf985a0b409cfd823ca7453+=2;
if (__btT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909); }
o.m_T = s.__n895a7a184db74916e849a5ff();
__btT = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "BASE";
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)==0x41 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19422129879580738L|*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-0x3d)==0)
{
s.__nfbf985a0b409cfd823ca7453+=5;
if (__btBASE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909); }
o.m_BASE = s.__n895a7a184db74916e849a5ff();
__btBASE = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)==0x4c && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19422138470236226L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-21955361721417808L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+8)-18296242856329300L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+12)-17170269937664076L)==0)
{
s.__nfbf985a0b409cfd823ca7453+=16;
if (__btBLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
__btBLUEPRINT_VALUE = true;
}
else
{
s.__n24ab43d3dfc57203cd8291af = "INDEX";
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)==0x4e && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-19422065455923273L|*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)-3997784u)==0)
{
s.__nfbf985a0b409cfd823ca7453+=6;
if (__btINDEX) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909); }
o.m_INDEX = s.__n895a7a184db74916e849a5ff();
__btINDEX = true;
}
else
{
// The loop ends at '>' or '/>'. Any other text at the cursor goes to the scanner call below, and
// the loop tries again.
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)=='>') break;
s.__n81a45d805e05f83160c284ff();
}
}
}
}
}
}
}
s.__n24ab43d3dfc57203cd8291af = null;
// The error reports this type's name rather than the attribute name.
if (!__btDEST){ throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "LOGICAL-SUPERVISIONFINAL-CHECKPOINT-REFSFINAL-CHECKPOINT-REF", s.__nc56c8504fd170a4b9af90909); }
__bScanEndTag = true;
// A plain '>' means content follows. Otherwise the scanner call decides, which for '/>' means
// there is no text and no end tag to consume.
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='>') s.__nfbf985a0b409cfd823ca7453++;
else {__bScanEndTag = s.__nfe493f531edc16447b242354();}
if (__bScanEndTag)
{
string sText = s.__n07a82d4871b7af9b64a27f37();
// The text is the concatenation of two scanner reads. Value is assigned only when content exists,
// so a self-closed element keeps Value null.
o.m_Value = sText + s.__n2b556f842dd784d15915e97c();
s.__n5e747b5623309ecb8547ce49();
}
else s.__n5e747b5623309ecb8547ce49();
return o;
}
		public LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF()
		{
		}
	}

	public partial class LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS
	{
	    /// <summary>
	    /// May be null. After a read it stays null when the container had no children, not empty.
	    /// </summary>
	    protected System.Collections.Generic.List<LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF> m_FINAL_CHECKPOINT_REF;
		public System.Collections.Generic.List<LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF> FINAL_CHECKPOINT_REF
		{
			get { return m_FINAL_CHECKPOINT_REF; }
			set { m_FINAL_CHECKPOINT_REF = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
WriteContent(sbXml, sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
internal void WriteContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
int __l = 5 + sTag.Length;
sbXml.__n25847212264bcb4a2fbc2383((uint)__l);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
// A null list writes an empty container. Null entries are skipped, and each child gets the fixed
// tag and its exact type name, so no xsi:type is added.
if (m_FINAL_CHECKPOINT_REF != null) foreach(LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF __e in m_FINAL_CHECKPOINT_REF) {if (__e!=null){__e.ToXml(sbXml, "FINAL-CHECKPOINT-REF", "LOGICAL-SUPERVISIONFINAL-CHECKPOINT-REFSFINAL-CHECKPOINT-REF");}}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}
		public static LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is built with the container's tag name. Children are parsed through the
			// same scanner instance.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FINAL-CHECKPOINT-REFS", false))
			{
				bool __bScanEndTag;
				LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS r = ReadContent(s, out __bScanEndTag);
				return r;
			}
		}
internal static unsafe LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS ReadContent(global::Native.XmlStreamScanner s, out bool __bScanEndTag)
{
LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS o = new LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS();
// For a self-closed container, __bScanEndTag becomes false and the object is returned with a null
// list.
__bScanEndTag = true;
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='>') s.__nfbf985a0b409cfd823ca7453++;
else {__bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();}
if (__bScanEndTag)
{
// The counter is raised and the child tag name is stored at the new index. The decrement after the
// loop must stay paired with this step, so the nesting records stay balanced.
s.__n422bc3492ff34cb974613531++;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FINAL-CHECKPOINT-REF";
for(;;){ 
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(22);
// The loop stops at the first position that is not a FINAL-CHECKPOINT-REF start tag, including the
// container's own end tag.
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)!='<' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)!='F' || (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)-18296208498425926L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5)-20266486088925260L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9)-22518320263790661L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13)-23644233055928399L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17)-19703544727863341L)!=0 || !s.__nc8d19c0233e2ff22d8e08c18(21)) break;
s.__nfbf985a0b409cfd823ca7453+=21;
// The list is created lazily, on the first child only.
if (o.m_FINAL_CHECKPOINT_REF == null) o.m_FINAL_CHECKPOINT_REF = new System.Collections.Generic.List<LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF>();
bool __b;
// Each child is parsed in place, and its end-tag flag decides whether a matching end tag must
// follow.
o.m_FINAL_CHECKPOINT_REF.Add(LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFSFINAL_CHECKPOINT_REF.ReadContent(s, out __b));
if (__b)
{
s.__n25847212264bcb4a2fbc2383(23);
// When the closing tag does not match, the scanner is called with the expected name. Either way,
// the cursor is then advanced past the tag text.
if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)-3080252|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2)-18296208498425926L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6)-20266486088925260L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10)-22518320263790661L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14)-23644233055928399L|*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18)-19703544727863341L)!=0) s.__ne0e72642323c3b9944a1ee93("FINAL-CHECKPOINT-REF");
s.__nfbf985a0b409cfd823ca7453+=22;
// After the closing tag, '>' is consumed directly. Anything else is passed to the scanner call.
if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3e) s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
}
}
// Once all children are read, TrimExcess shrinks the list's capacity to its count.
if (o.m_FINAL_CHECKPOINT_REF != null) o.m_FINAL_CHECKPOINT_REF.TrimExcess();
s.__n422bc3492ff34cb974613531--;
s.__n5e747b5623309ecb8547ce49();
}
else s.__n5e747b5623309ecb8547ce49();
return o;
}
		public LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS()
		{
		}
	}

}
