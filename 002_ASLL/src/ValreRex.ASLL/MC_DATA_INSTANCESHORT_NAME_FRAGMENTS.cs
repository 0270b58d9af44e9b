/*
 * Reads and writes XML for three ASLL element types: two list containers, whose single repeated
 * child is parsed and written by that child's own class, and a reference element with a required
 * DEST attribute, optional string attributes and text content. Writing goes from ToXml to a
 * content writer, which reserves a buffer size, emits the start tag, then the children or the
 * attributes and text, then the end tag. Reading goes from FromXml to ScanFromXml on a scanner
 * that wraps the input string. ScanFromXml matches names by reading UTF-16 characters straight
 * from the scanner's buffer at its cursor, and it moves that cursor itself. Container scans push
 * the expected child name onto the scanner's depth-indexed name array before their child loop and
 * pop it afterwards, so nested scans share that array and the cursor.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_DATA_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
	public  partial class MC_DATA_INSTANCESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a child is read or a caller assigns a list; the writer treats null as
		/// no children, so reading an empty container gives null rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{return m_SHORT_NAME_FRAGMENT;}
		   	set{m_SHORT_NAME_FRAGMENT = value;}
		}
		/// <summary>
		/// Writes the whole element and then a CRLF; WriteXmlContent writes the same element
		/// without the trailing line break.
		/// </summary>
		public  void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXmlContent(sbXml,sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml,string sTag)
		{
			// Only the start tag is budgeted here; for example, a 20-character tag reserves 25.
			// Each child is written through its own ToXml.
			int size = 5+sTag.Length; // <Tag  > ~
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);  // new chunk (guaranteed)
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				// Null entries are skipped, so only the non-null children are written, in list
				// order.
				foreach(SHORT_NAME_FRAGMENT item0 in m_SHORT_NAME_FRAGMENT)
				if(item0!=null)
				{
					item0.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
				}
			}
			// The closing call gets the same tag, so the end tag matches the start tag written
			// above.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static MC_DATA_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner whether the scan returns or throws; bScanEndTag
			// is not used at this level.
			using(__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				MC_DATA_INSTANCESHORT_NAME_FRAGMENTS vRet = MC_DATA_INSTANCESHORT_NAME_FRAGMENTS.ScanFromXml(s,out bScanEndTag);
				return vRet;
			}
		}
		internal static unsafe MC_DATA_INSTANCESHORT_NAME_FRAGMENTS ScanFromXml(__n6045912dfca806d1449910ff s,out bool bScanEndTag)
		{
			// The cursor is expected just after the element name; the branches below decide
			// whether the child loop runs.
			MC_DATA_INSTANCESHORT_NAME_FRAGMENTS vRet = new MC_DATA_INSTANCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The character index is doubled into a byte offset because each UTF-16 character
			// takes two bytes. A plain '>' is consumed here; any other character is left to the
			// scanner call, and its result decides whether children are scanned.
			if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))=='>') // int size = 1
				s.__nfbf985a0b409cfd823ca7453 += 1;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		
			if(bScanEndTag)   // from inside to outside, tag defines the end of array 
			{
				// Pushes the expected child name: the depth index rises by one and that slot is
				// overwritten with the name this loop looks for.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The count passed is one more than the 20 characters the test below reads,
					// which are indexes 0 to 19.
					s.__n25847212264bcb4a2fbc2383(21);
					// A constant is subtracted from each chunk read at the cursor and the
					// differences are ORed, so the result is zero only when every chunk matches.
					// The '<' and 'S' checks come first, so most mismatches stop early. Any
					// mismatch, or a false result from the scanner call given 20, ends the loop.
					if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))!='<' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)  <<1))!='S' || 
						(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1)) -23081287397408851 | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5) <<1)) -18296208496590932 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9) <<1)) -19703441647796301 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13) <<1)) -21673878153658450 |
						*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17) <<1)) - 5111877 |
						*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+19) <<1)) - 84 )!=0 ||
						!s.__nc8d19c0233e2ff22d8e08c18(20))
						break;  // while(true)
					// Steps over the 20 characters just compared, '<' plus the 19-character child
					// name, so the child's scan starts right after its element name.
					s.__nfbf985a0b409cfd823ca7453 +=20;
					if(vRet.m_SHORT_NAME_FRAGMENT == null)
						vRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool _bScanEndTag;
					// The child's scan reports through _bScanEndTag whether its end tag is still
					// to be read by this loop; when it is false, nothing more is consumed for this
					// child.
					vRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out _bScanEndTag));
					if(_bScanEndTag)
					{
						// The end-tag test reads two leading characters and then the same chunks
						// as the start-tag test, each shifted one position further.
						s.__n25847212264bcb4a2fbc2383(22);
						// On a mismatch the scanner call is given the expected child name.
						if((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1)) - 3080252 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2) <<1)) -23081287397408851 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6) <<1)) -18296208496590932 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10) <<1)) -19703441647796301 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14) <<1)) -21673878153658450 |
							*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18) <<1)) - 5111877 |
							*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+20) <<1)) - 84 ) != 0) 
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						// 21 is the two leading characters plus the 19-character name. After that
						// a '>' is consumed directly or left to the scanner call.
						s.__nfbf985a0b409cfd823ca7453 +=21; // skip end tag
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))=='>') // int size = 1
							s.__nfbf985a0b409cfd823ca7453 += 1;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Drops spare capacity once the child count is final; the list stays null when no
				// child matched.
				if (vRet.m_SHORT_NAME_FRAGMENT != null)
					vRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Restores the depth the caller had before the push above.
				s.__n422bc3492ff34cb974613531--; // from inside to outside, tag defines the end of surrounding container !!!
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			// At this point, no end tag is scanned yet
		
			return vRet;
		}
	}

	public  partial class MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF:ARRefBase
	{
		/// <summary>
		/// Required on read: ScanFromXml throws MissingContent when DEST is absent.
		/// </summary>
		protected FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content. A null value writes no text, and a read sets it only when the
		/// content branch is entered.
		/// </summary>
		protected string m_Value;
		public FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM DEST
		{
			get{return m_DEST;}
		   	set{m_DEST = value;}
		}
		public string Value
		{
			get{return m_Value;}
		   	set{m_Value = value;}
		}
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string  sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Fixed parts are added to eight per character of each optional attribute that is
			// present. For example, a 10-character tag with only a 3-character S gives
			// 5+10+8+24+5+24+5+8+19+9+34+12 = 163.
			int size = 5+sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length <<3 : 0) + 5 + (m_T != null ? m_T.Length <<3 : 0) + 8 + (m_BASE != null ? m_BASE.Length <<3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length <<3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length <<3 : 0) + 34 + 12; // <Tag  > ~
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);  // new chunk (guaranteed)
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the type the caller passes differs from this class's
			// own type name.
			if(sType != "MC-DATA-INSTANCEFLAT-MAP-ENTRY-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MC-DATA-INSTANCEFLAT-MAP-ENTRY-REF\"");
			}
			// DEST and its quotes are written on every call, which matches the read side, where
			// DEST is required.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if((int)m_DEST <=0)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ax[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			// Optional attributes are written only when non-null, in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, and each value goes through the same writer call as the text
			// content.
			if(m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// The text goes between '>' and the end tag; when it is null the start and end tags
			// are written with nothing between them.
			if(m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The root name given to the scanner is FLAT-MAP-ENTRY-REF, not the
			// MC-DATA-INSTANCEFLAT-MAP-ENTRY-REF name used for xsi:type.
			using(__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml,"FLAT-MAP-ENTRY-REF",false))
			{
				bool bScanEndTag;
				MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF vRet = MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF.ScanFromXml(s,out bScanEndTag);
				return vRet;
			}
		}
		internal static unsafe MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF ScanFromXml(__n6045912dfca806d1449910ff s,out bool bScanEndTag)
		{
			MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF vRet = new MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF();
			// One flag per attribute; a second occurrence throws Error.Duplicate. After the loop
			// only DEST's flag is checked again.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Each pass tests the attribute names in a fixed order. A single-character check
			// guards each multi-chunk compare, and the && skips the compare when that check fails.
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";  // debugging only
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1))=='E' && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1)) -23644254530502724 |
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4) <<1)) - 61)==0)
				{
					// Moves past the 5 matched characters to the value, then converts it with the
					// same table that ToXml indexes for DEST.
					s.__nfbf985a0b409cfd823ca7453 +=5;
					if(bDEST)
						throw new XmlScanException(Error.Duplicate,"DEST",s.__nc56c8504fd170a4b9af90909);
					vRet.m_DEST = (FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.ax);
					bDEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";  // debugging only
					// A short name fits in one 32-bit read of two characters, so S and T are each
					// matched by a single equality and the cursor advances 2.
					if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1))==3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 +=2;
						if(bS)
							throw new XmlScanException(Error.Duplicate,"S",s.__nc56c8504fd170a4b9af90909);
						vRet.m_S = s.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";  // debugging only
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1))==3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 +=2;
							if(bT)
								throw new XmlScanException(Error.Duplicate,"T",s.__nc56c8504fd170a4b9af90909);
							vRet.m_T = s.__n895a7a184db74916e849a5ff();
							bT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";  // debugging only
							if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1))=='A' && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1)) -19422129879580738 |
								*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4) <<1)) - 61)==0)
							{
								s.__nfbf985a0b409cfd823ca7453 +=5;
								if(bBASE)
									throw new XmlScanException(Error.Duplicate,"BASE",s.__nc56c8504fd170a4b9af90909);
								vRet.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";  // debugging only
								// Four 64-bit reads cover 16 characters, which the cursor then
								// skips.
								if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1))=='L' && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1)) -19422138470236226 |
									*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4) <<1)) -21955361721417808 |
									*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8) <<1)) -18296242856329300 |
									*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12) <<1)) -17170269937664076)==0)
								{
									s.__nfbf985a0b409cfd823ca7453 +=16;
									if(bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.Duplicate,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
									vRet.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";  // debugging only
									// One 64-bit read and one 32-bit read cover the 6 characters
									// skipped below.
									if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1))=='N' && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1)) -19422065455923273 |
										*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4) <<1)) -  3997784)==0)
									{
										s.__nfbf985a0b409cfd823ca7453 +=6;
										if(bINDEX)
											throw new XmlScanException(Error.Duplicate,"INDEX",s.__nc56c8504fd170a4b9af90909);
										vRet.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEX = true;
									}
									else
									{
										// No known name matched. At '>' or '/>' the attribute list
										// is over; anything else is passed to the scanner call
										// before the next pass.
										if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1))=='>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 <<1))=='/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1))=='>')
											break;  // while(true)
										s.__n81a45d805e05f83160c284ff();
										continue;
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;  // debugging only
			// Checked only after every attribute has been scanned, so DEST may appear in any
			// position among them.
			if(!bDEST)
				throw new XmlScanException(Error.MissingContent,"MC-DATA-INSTANCEFLAT-MAP-ENTRY-REF",s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// A '>' is consumed here and leaves bScanEndTag true; otherwise the scanner call's
			// result decides whether content is read.
			if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))=='>') // int size = 1
				s.__nfbf985a0b409cfd823ca7453 += 1;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if(bScanEndTag)   // from inside to outside, tag defines the end of container  
			{
				// The text is read by two scanner calls and joined.
				string sStart = s.__n07a82d4871b7af9b64a27f37();  // IHasContent.ScanVal
				vRet.m_Value = string.Concat(sStart, s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else  // only used for container, tag will be scanned after return (not EmptyTags)
				s.__n5e747b5623309ecb8547ce49();
			return vRet;
		}
	}

	public  partial class MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS
	{
		/// <summary>
		/// Stays null when no child is read; the writer treats null as no children.
		/// </summary>
		protected List<ROLE_BASED_MC_DATA_ASSIGNMENT> m_ROLE_BASED_MC_DATA_ASSIGNMENT;
		public List<ROLE_BASED_MC_DATA_ASSIGNMENT> ROLE_BASED_MC_DATA_ASSIGNMENT
		{
			get{return m_ROLE_BASED_MC_DATA_ASSIGNMENT;}
		   	set{m_ROLE_BASED_MC_DATA_ASSIGNMENT = value;}
		}
		public  void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXmlContent(sbXml,sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml,string sTag)
		{
			// Same start-tag budget as the other container; the 19-character tag
			// MC-DATA-ASSIGNMENTS reserves 24.
			int size = 5+sTag.Length; // <Tag  > ~
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);  // new chunk (guaranteed)
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if(m_ROLE_BASED_MC_DATA_ASSIGNMENT != null)
			{
				foreach(ROLE_BASED_MC_DATA_ASSIGNMENT item0 in m_ROLE_BASED_MC_DATA_ASSIGNMENT)
				if(item0!=null)
				{
					item0.ToXml(sbXml,"ROLE-BASED-MC-DATA-ASSIGNMENT","ROLE-BASED-MC-DATA-ASSIGNMENT");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is given the root name MC-DATA-ASSIGNMENTS.
			using(__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml,"MC-DATA-ASSIGNMENTS",false))
			{
				bool bScanEndTag;
				MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS vRet = MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS.ScanFromXml(s,out bScanEndTag);
				return vRet;
			}
		}
		internal static unsafe MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS ScanFromXml(__n6045912dfca806d1449910ff s,out bool bScanEndTag)
		{
			MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS vRet = new MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS();
			bScanEndTag = true;
			if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))=='>') // int size = 1
				s.__nfbf985a0b409cfd823ca7453 += 1;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		
			if(bScanEndTag)   // from inside to outside, tag defines the end of array 
			{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ROLE-BASED-MC-DATA-ASSIGNMENT";
				// Same child loop as the other container, sized for the 29-character child name.
				while(true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The count passed is one more than the 30 characters the test below reads,
					// which are indexes 0 to 29.
					s.__n25847212264bcb4a2fbc2383(31);
					if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))!='<' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)  <<1))!='R' || 
						(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1) <<1)) -19422099815727186 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5) <<1)) -23362702244184109 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9) <<1)) -21673766484705349 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13) <<1)) -18296165546917955 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17) <<1)) -18296066763980884 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21) <<1)) -19985036884508755 |
						*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+25) <<1)) -21955344541220942 |
						*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+29) <<1)) - 84 )!=0 ||
						!s.__nc8d19c0233e2ff22d8e08c18(30))
						break;  // while(true)
					// Skips the 30 matched characters: '<' and the 29-character child name.
					s.__nfbf985a0b409cfd823ca7453 +=30;
					if(vRet.m_ROLE_BASED_MC_DATA_ASSIGNMENT == null)
						vRet.m_ROLE_BASED_MC_DATA_ASSIGNMENT = new List<ROLE_BASED_MC_DATA_ASSIGNMENT>();
					bool _bScanEndTag;
					// kkv returns the parsed child, and through _bScanEndTag whether its end tag
					// is left for this loop.
					vRet.m_ROLE_BASED_MC_DATA_ASSIGNMENT.Add(global::ValreRex.ASLL.ROLE_BASED_MC_DATA_ASSIGNMENT.kkv(s,out _bScanEndTag));
					if(_bScanEndTag)
					{
						// The end-tag test reads 31 characters: two leading ones and then the
						// start-tag chunks shifted one position.
						s.__n25847212264bcb4a2fbc2383(32);
						if((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1)) - 3080252 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2) <<1)) -19422099815727186 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6) <<1)) -23362702244184109 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10) <<1)) -21673766484705349 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14) <<1)) -18296165546917955 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18) <<1)) -18296066763980884 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22) <<1)) -19985036884508755 |
							*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+26) <<1)) -21955344541220942 |
							*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+30) <<1)) - 84 ) != 0) 
						s.__ne0e72642323c3b9944a1ee93("ROLE-BASED-MC-DATA-ASSIGNMENT");
						// 31 is the two leading characters plus the 29-character name.
						s.__nfbf985a0b409cfd823ca7453 +=31; // skip end tag
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453  <<1))=='>') // int size = 1
							s.__nfbf985a0b409cfd823ca7453 += 1;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Drops spare capacity once the child count is final; the list stays null when no
				// child matched.
				if (vRet.m_ROLE_BASED_MC_DATA_ASSIGNMENT != null)
					vRet.m_ROLE_BASED_MC_DATA_ASSIGNMENT.TrimExcess();
				// Pops the name pushed before the loop, restoring the caller's depth.
				s.__n422bc3492ff34cb974613531--; // from inside to outside, tag defines the end of surrounding container !!!
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			// At this point, no end tag is scanned yet
		
			return vRet;
		}
	}
}
