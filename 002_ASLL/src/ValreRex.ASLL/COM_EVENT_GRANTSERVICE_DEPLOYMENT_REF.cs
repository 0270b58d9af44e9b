/*
 * Reads and writes one reference element that has a required DEST enumeration attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body. ToXml and its internal helper
 * write the start tag, each attribute that is set, the text and the end tag, then a CR LF pair.
 * FromXml builds a new instance from a scanner and fills the same fields the writer reads, so a
 * written element can be read back. The string overload of FromXml wraps the text in a scanner,
 * disposes it afterwards and discards the end-tag flag.
 */
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF;
using ValreRex.Xml.Helper;
using d.h;

using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL {
	public partial class COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF : ARRefBase {
		/// <summary>
		/// Written as DEST. Only values below 4 produce a name, looked up in e.fq.
		/// </summary>
		protected SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null writes no text. Parsing sets it only when the start tag is followed by content.
		/// </summary>
		protected string m_Value;
		public SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST=value;
			}
		}
		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value=value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The CR LF pair comes after the end tag, so only this public entry adds a line break;
			// the internal helper does not.
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)13,(char)10);
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType) {
			// Fixed parts plus eight per character of each set attribute. For example, sTag "X"
			// with all optional attributes null gives 138; an S of three characters adds 24,
			// giving 162.
			int len=(5+sTag.Length+8+29+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+37+12);
			sbXml.__n25847212264bcb4a2fbc2383((uint)len);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// A tag whose declared type already names this element gets no xsi:type attribute.
			if (sType!="COM-EVENT-GRANTSERVICE-DEPLOYMENT-REF"){
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COM-EVENT-GRANTSERVICE-DEPLOYMENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// DEST is always written. A value of 4 or more still gives the attribute, but with
			// empty quotes.
			if ((int)m_DEST<4){
				sbXml.__nb34cdb7d35bdf9c33b336216(e.fq[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its field is non-null. An empty string
			// still writes the attribute with empty quotes.
			if (m_S!=null){
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T!=null){
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE!=null){
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null){
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX!=null){
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null value leaves nothing between the start and end tags.
			if (m_Value!=null){
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF FromXml(string sXml) {
			oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanner s=new XmlScanner(sXml,"SERVICE-DEPLOYMENT-REF",false)) {
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal unsafe static COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF FromXml(XmlScanner s, out bool bScanEndTag) {
			COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF v=new COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF();
			// These flags reject a repeated attribute and, after the loop, a missing DEST.
			bool bDESTFound=false, bSFound=false, bTFound=false, bBASEFound=false, bBLUEPRINT_VALUEFound=false, bINDEXFound=false;
			while (true) {
				s.__n5e747b5623309ecb8547ce49();
				// The 16 equals the widest name test below, BLUEPRINT-VALUE followed by '=', which
				// reads sixteen UTF-16 characters.
				s.__n25847212264bcb4a2fbc2383(16);
				// The name stored here is replaced by each later test and cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af="DEST";
				// The first check is a cheap test of the second character. After that, one 64-bit
				// read covers four UTF-16 characters and the last term checks for '='. The OR is
				// zero only when every part matches, and the cursor then skips the five
				// characters.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == 0x45 && 
					(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 0x0054005300450044L | 
					(long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)*2) - 0x3D)) == 0L){
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (bDESTFound)
						throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					// DEST is parsed against the same e.fq table that ToXml writes from.
					v.m_DEST = (SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(e.fq);
					bDESTFound = true;
				}
				else {
					s.__n24ab43d3dfc57203cd8291af="S";
					// Single-letter names are matched with one 32-bit read of the letter and '='.
					// The cursor then skips two characters.
					if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 0x3D0053U){
						s.__nfbf985a0b409cfd823ca7453+=2;
						if (bSFound)
							throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						v.m_S = s.__n895a7a184db74916e849a5ff();
						bSFound = true;
					}
					else {
						s.__n24ab43d3dfc57203cd8291af="T";
						if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 0x3D0054U){
							s.__nfbf985a0b409cfd823ca7453+=2;
							if (bTFound)
								throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
							v.m_T = s.__n895a7a184db74916e849a5ff();
							bTFound = true;
						}
						else {
							s.__n24ab43d3dfc57203cd8291af="BASE";
							if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == 0x41 && 
								(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 0x0045005300410042L |
								(long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)*2) - 0x3D)) == 0L){
								s.__nfbf985a0b409cfd823ca7453+=5;
								if (bBASEFound)
									throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
								v.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASEFound = true;
							}
							else {
								s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
								// Four 64-bit reads cover the sixteen characters of the name and
								// '=', so the cursor advances by 16.
								if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == 0x4C && 
									(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 0x00450055004C0042L |
									*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)*2) - 0x004E004900520050L | 
									*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8)*2) - 0x00410056002D0054L |
									*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+12)*2) - 0x003D00450055004CL) == 0L){
									s.__nfbf985a0b409cfd823ca7453+=16;
									if (bBLUEPRINT_VALUEFound)
										throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									v.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUEFound = true;
								}
								else {
									// If no name matches, a '>' or '/>' ends the attribute loop.
									// Anything else goes to the scanner's other call and the loop
									// goes on.
									s.__n24ab43d3dfc57203cd8291af="INDEX";
									// Eight bytes hold the first four letters, and a 32-bit read
									// holds the last letter and '='. Six characters are skipped.
									if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == 0x4E && 
										(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 0x00450044004E0049L |
										(long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)*2) - 0x3D0058U)) == 0L){
										s.__nfbf985a0b409cfd823ca7453+=6;
										if (bINDEXFound)
											throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
										v.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEXFound = true;
									}
									else if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 0x3E || 
										(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 0x2F && 
										 *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == 0x3E))
										break;
									else s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
			// Cleared so the last tested name does not outlive the loop.
			s.__n24ab43d3dfc57203cd8291af=null;
			// A missing DEST reports the element name, not the attribute name.
			if (!bDESTFound)
				throw new XmlScanException(Error.XML_MISSING_ATTRIBUTE, "COM-EVENT-GRANTSERVICE-DEPLOYMENT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// The loop only stops on '>' or '/>'. A '>' means content follows; otherwise the
			// scanner call decides the flag.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 0x3E)
				s.__nfbf985a0b409cfd823ca7453++; // end tag ">"
			else bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag) {
				string sText=s.__n07a82d4871b7af9b64a27f37();
				// The text is the result of two scanner calls joined together.
				v.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return v;
		}
		/// <summary>
		/// DEST starts as the enum's zero value, so an instance that is never assigned still writes
		/// a DEST attribute.
		/// </summary>
		public COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF() {}
	}
}
