using ValreRex.Xml.Dialects.File_FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
/* 1 */ public class FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS
/* 1 */ {
/* 2 */  	protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
/* 3 */ 
/* 4 */  	public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
/* 5 */ 
/* 6 */  	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
/* 7 */  	{
/* 8 */  		d.h.oop.__n27e57941036901c1dd22e0d4();
/* 9 */  		gvm(sbXml, sTag);
/* 10 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
/* 11 */  	}
/* 12 */ 
/* 13 */  	internal void gvm(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
/* 14 */  	{
/* 15 */  		int length = 5 + sTag.Length;
/* 16 */  		sbXml.__n25847212264bcb4a2fbc2383((uint) length);
/* 17 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
/* 18 */  		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
/* 19 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
/* 20 */  		if (m_SHORT_NAME_FRAGMENT != null)
/* 21 */  		{
/* 22 */  			foreach(SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
/* 23 */  			{
/* 24 */  				if (x != null)
/* 25 */  				{
/* 26 */  					x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
/* 27 */  				}
/* 28 */  			}
/* 29 */  		}
/* 30 */  		sbXml.__n6d83278b37037cb5896dce68(sTag);
/* 31 */  	}
/* 32 */ 
/* 33 */  	public static FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
/* 34 */  	{
/* 35 */  		d.h.oop.__n27e57941036901c1dd22e0d4();
/* 36 */  		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
/* 37 */  		{
/* 38 */  			bool b;
/* 39 */  			return gvn(s, out b);
/* 40 */  		}
/* 41 */  	}
/* 42 */ 
/* 43 */  	internal static unsafe FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS gvn(global::Native.XmlStreamScanner s, out bool bScanEndTag)
/* 44 */  	{
/* 45 */  		var o = new FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS();
/* 46 */  		bScanEndTag = true;
/* 47 */  		if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 62)
/* 48 */  		{
/* 49 */  			s.__nfbf985a0b409cfd823ca7453++;
/* 50 */  		}
/* 51 */  		else
/* 52 */  		{
/* 53 */  			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
/* 54 */  		}
/* 55 */  		if (bScanEndTag)
/* 56 */  		{
/* 57 */  			s.__n422bc3492ff34cb974613531++;
/* 58 */  			s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
/* 59 */  			while (true)
/* 60 */  			{
/* 61 */  				s.__n5e747b5623309ecb8547ce49();
/* 62 */  				s.__n25847212264bcb4a2fbc2383(21u);
/* 63 */  				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) != 83 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 19u) * 2u) - 84)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
/* 64 */  				{
/* 65 */  					break;
/* 66 */  				}
/* 67 */  				s.__nfbf985a0b409cfd823ca7453 += 20u;
/* 68 */  				if (o.m_SHORT_NAME_FRAGMENT == null)
/* 69 */  				{
/* 70 */  					o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
/* 71 */  				}
/* 72 */  				bool b;
/* 73 */  				o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out b));
/* 74 */  				if (b)
/* 75 */  				{
/* 76 */  					s.__n25847212264bcb4a2fbc2383(22u);
/* 77 */  					if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 20u) * 2u) - 84)) != 0L)
/* 78 */  					{
/* 79 */  						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
/* 80 */  					}
/* 81 */  					s.__nfbf985a0b409cfd823ca7453 += 21u;
/* 82 */  					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 62)
/* 83 */  					{
/* 84 */  						s.__nfbf985a0b409cfd823ca7453++;
/* 85 */  					}
/* 86 */  					else
/* 87 */  					{
/* 88 */  						s.__nf4a8642634f5dd9ed1159f35();
/* 89 */  					}
/* 90 */  				}
/* 91 */  			}
/* 92 */  			if (o.m_SHORT_NAME_FRAGMENT != null)
/* 93 */  			{
/* 94 */  				o.m_SHORT_NAME_FRAGMENT.TrimExcess();
/* 95 */  			}
/* 96 */  			s.__n422bc3492ff34cb974613531--;
/* 97 */  			s.__n5e747b5623309ecb8547ce49();
/* 98 */  		}
/* 99 */  		else
/* 100 */  		{
/* 101 */  			s.__n5e747b5623309ecb8547ce49();
/* 102 */  		}
/* 103 */  		return o;
/* 104 */  	}
/* 105 */ }
/* 106 */ }

namespace ValreRex.ASLL {
/* 107 */ public class FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF : ARRefBase
/* 108 */ {
/* 109 */  	protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
/* 110 */  	protected string m_Value;
/* 111 */ 
/* 112 */  	public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
/* 113 */  	public string Value { get { return m_Value; } set { m_Value = value; } }
/* 114 */ 
/* 115 */  	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
/* 116 */  	{
/* 117 */  		d.h.oop.__n27e57941036901c1dd22e0d4();
/* 118 */  		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
/* 119 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
/* 120 */  	}
/* 121 */ 
/* 122 */  	internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
/* 123 */  	{
/* 124 */  		int length = 5 + sTag.Length + 8 + 36 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 42 + 12;
/* 125 */  		sbXml.__n25847212264bcb4a2fbc2383((uint) length);
/* 126 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
/* 127 */  		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
/* 128 */  		if (sType != "FLEXRAY-TP-NODECONNECTOR-REFSCONNECTOR-REF")
/* 129 */  		{
/* 130 */  			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-NODECONNECTOR-REFSCONNECTOR-REF\"");
/* 131 */  		}
/* 132 */  		sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
/* 133 */  		if ((int) m_DEST < 8)
/* 134 */  		{
/* 135 */  			sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ey[(int) m_DEST]);
/* 136 */  		}
/* 137 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
/* 138 */  		if (m_S != null)
/* 139 */  		{
/* 140 */  			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
/* 141 */  			sbXml.__n3a49d911419a67196df561c9(m_S);
/* 142 */  			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
/* 143 */  		}
/* 144 */  		if (m_T != null)
/* 145 */  		{
/* 146 */  			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
/* 147 */  			sbXml.__n3a49d911419a67196df561c9(m_T);
/* 148 */  			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
/* 149 */  		}
/* 150 */  		if (m_BASE != null)
/* 151 */  		{
/* 152 */  			sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
/* 153 */  			sbXml.__n3a49d911419a67196df561c9(m_BASE);
/* 154 */  			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
/* 155 */  		}
/* 156 */  		if (m_BLUEPRINT_VALUE != null)
/* 157 */  		{
/* 158 */  			sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
/* 159 */  			sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
/* 160 */  			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
/* 161 */  		}
/* 162 */  		if (m_INDEX != null)
/* 163 */  		{
/* 164 */  			sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
/* 165 */  			sbXml.__n3a49d911419a67196df561c9(m_INDEX);
/* 166 */  			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
/* 167 */  		}
/* 168 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
/* 169 */  		if (m_Value != null)
/* 170 */  		{
/* 171 */  			sbXml.__n3a49d911419a67196df561c9(m_Value);
/* 172 */  		}
/* 173 */  		sbXml.__n6d83278b37037cb5896dce68(sTag);
/* 174 */  	}
/* 175 */ 
/* 176 */  	public static FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF FromXml(string sXml)
/* 177 */  	{
/* 178 */  		d.h.oop.__n27e57941036901c1dd22e0d4();
/* 179 */  		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONNECTOR-REF", false))
/* 180 */  		{
/* 181 */  			bool b;
/* 182 */  			return gvo(s, out b);
/* 183 */  		}
/* 184 */  	}
/* 185 */ 
/* 186 */  	internal static unsafe FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF gvo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
/* 187 */  	{
/* 188 */  		var o = new FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF();
/* 189 */  		
/* 190 */  		bool g = false;
/* 191 */  		bool a1 = false;
/* 192 */  		bool a2 = false;
/* 193 */  		bool a3 = false;
/* 194 */  		bool a4 = false;
/* 195 */  		bool a5 = false;
/* 196 */  		while (true)
/* 197 */  		{
/* 198 */  			s.__n5e747b5623309ecb8547ce49();
/* 199 */  			s.__n25847212264bcb4a2fbc2383(16u);
/* 200 */  			s.__n24ab43d3dfc57203cd8291af = "DEST";
/* 201 */  			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 61)) == 0L)
/* 202 */  			{
/* 203 */  				s.__nfbf985a0b409cfd823ca7453 += 5u;
/* 204 */  				if (g)
/* 205 */  				{
/* 206 */  					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "DEST", s.__nc56c8504fd170a4b9af90909);
/* 207 */  				}
/* 208 */  				o.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.ey);
/* 209 */  				g = true;
/* 210 */  				continue;
/* 211 */  			}
/* 212 */  			s.__n24ab43d3dfc57203cd8291af = "S";
/* 213 */  			if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 3997779)
/* 214 */  			{
/* 215 */  				s.__nfbf985a0b409cfd823ca7453 += 2u;
/* 216 */  				if (a1)
/* 217 */  				{
/* 218 */  					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "S", s.__nc56c8504fd170a4b9af90909);
/* 219 */  				}
/* 220 */  				o.m_S = s.__n895a7a184db74916e849a5ff();
/* 221 */  				a1 = true;
/* 222 */  				continue;
/* 223 */  			}
/* 224 */  			s.__n24ab43d3dfc57203cd8291af = "T";
/* 225 */  			if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 3997780)
/* 226 */  			{
/* 227 */  				s.__nfbf985a0b409cfd823ca7453 += 2u;
/* 228 */  				if (a2)
/* 229 */  				{
/* 230 */  					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "T", s.__nc56c8504fd170a4b9af90909);
/* 231 */  				}
/* 232 */  				o.m_T = s.__n895a7a184db74916e849a5ff();
/* 233 */  				a2 = true;
/* 234 */  				continue;
/* 235 */  			}
/* 236 */  			s.__n24ab43d3dfc57203cd8291af = "BASE";
/* 237 */  			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 61)) == 0L)
/* 238 */  			{
/* 239 */  				s.__nfbf985a0b409cfd823ca7453 += 5u;
/* 240 */  				if (a3)
/* 241 */  				{
/* 242 */  					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "BASE", s.__nc56c8504fd170a4b9af90909);
/* 243 */  				}
/* 244 */  				o.m_BASE = s.__n895a7a184db74916e849a5ff();
/* 245 */  				a3 = true;
/* 246 */  				continue;
/* 247 */  			}
/* 248 */  			s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
/* 249 */  			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) - 19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 8u) * 2u) - 18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 12u) * 2u) - 17170269937664076L) == 0L)
/* 250 */  			{
/* 251 */  				s.__nfbf985a0b409cfd823ca7453 += 16u;
/* 252 */  				if (a4)
/* 253 */  				{
/* 254 */  					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
/* 255 */  				}
/* 256 */  				o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
/* 257 */  				a4 = true;
/* 258 */  				continue;
/* 259 */  			}
/* 260 */  			s.__n24ab43d3dfc57203cd8291af = "INDEX";
/* 261 */  			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 3997784u)) == 0L)
/* 262 */  			{
/* 263 */  				s.__nfbf985a0b409cfd823ca7453 += 6u;
/* 264 */  				if (a5)
/* 265 */  				{
/* 266 */  					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "INDEX", s.__nc56c8504fd170a4b9af90909);
/* 267 */  				}
/* 268 */  				o.m_INDEX = s.__n895a7a184db74916e849a5ff();
/* 269 */  				a5 = true;
/* 270 */  				continue;
/* 271 */  			}
/* 272 */  			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 62 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 62)
/* 273 */  			{
/* 274 */  				break;
/* 275 */  			}
/* 276 */  			s.__n81a45d805e05f83160c284ff();
/* 277 */  		}
/* 278 */  		s.__n24ab43d3dfc57203cd8291af = null;
/* 279 */  		if (!g)
/* 280 */  		{
/* 281 */  			throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 8, "FLEXRAY-TP-NODECONNECTOR-REFSCONNECTOR-REF", s.__nc56c8504fd170a4b9af90909);
/* 282 */  		}
/* 283 */  		bScanEndTag = true;
/* 284 */  		if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 62)
/* 285 */  		{
/* 286 */  			s.__nfbf985a0b409cfd823ca7453++;
/* 287 */  		}
/* 288 */  		else
/* 289 */  		{
/* 290 */  			bScanEndTag = s.__nfe493f531edc16447b242354();
/* 291 */  		}
/* 292 */  		if (bScanEndTag)
/* 293 */  		{
/* 294 */  			string _s = s.__n07a82d4871b7af9b64a27f37();
/* 295 */  			o.m_Value = _s + s.__n2b556f842dd784d15915e97c();
/* 296 */  			s.__n5e747b5623309ecb8547ce49();
/* 297 */  		}
/* 298 */  		else
/* 299 */  		{
/* 300 */  			s.__n5e747b5623309ecb8547ce49();
/* 301 */  		}
/* 302 */  		return o;
/* 303 */  	}
/* 304 */ }
/* 305 */ }

namespace ValreRex.ASLL {
/* 306 */ public class FLEXRAY_TP_NODECONNECTOR_REFS
/* 307 */ {
/* 308 */  	protected System.Collections.Generic.List<FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF> m_CONNECTOR_REF;
/* 309 */ 
/* 310 */  	public System.Collections.Generic.List<FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF> CONNECTOR_REF { get { return m_CONNECTOR_REF; } set { m_CONNECTOR_REF = value; } }
/* 311 */ 
/* 312 */  	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
/* 313 */  	{
/* 314 */  		d.h.oop.__n27e57941036901c1dd22e0d4();
/* 315 */  		gvp(sbXml, sTag);
/* 316 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
/* 317 */  	}
/* 318 */ 
/* 319 */  	internal void gvp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
/* 320 */  	{
/* 321 */  		int length = 5 + sTag.Length;
/* 322 */  		sbXml.__n25847212264bcb4a2fbc2383((uint) length);
/* 323 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
/* 324 */  		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
/* 325 */  		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
/* 326 */  		if (m_CONNECTOR_REF != null)
/* 327 */  		{
/* 328 */  			foreach(FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF x in m_CONNECTOR_REF)
/* 329 */  			{
/* 330 */  				if (x != null)
/* 331 */  				{
/* 332 */  					x.ToXml(sbXml, "CONNECTOR-REF", "FLEXRAY-TP-NODECONNECTOR-REFSCONNECTOR-REF");
/* 333 */  				}
/* 334 */  			}
/* 335 */  		}
/* 336 */  		sbXml.__n6d83278b37037cb5896dce68(sTag);
/* 337 */  	}
/* 338 */ 
/* 339 */  	public static FLEXRAY_TP_NODECONNECTOR_REFS FromXml(string sXml)
/* 340 */  	{
/* 341 */  		d.h.oop.__n27e57941036901c1dd22e0d4();
/* 342 */  		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONNECTOR-REFS", false))
/* 343 */  		{
/* 344 */  			bool b;
/* 345 */  			return gvq(s, out b);
/* 346 */  		}
/* 347 */  	}
/* 348 */ 
/* 349 */  	internal static unsafe FLEXRAY_TP_NODECONNECTOR_REFS gvq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
/* 350 */  	{
/* 351 */  		var o = new FLEXRAY_TP_NODECONNECTOR_REFS();
/* 352 */  		bScanEndTag = true;
/* 353 */  		if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 62)
/* 354 */  		{
/* 355 */  			s.__nfbf985a0b409cfd823ca7453++;
/* 356 */  		}
/* 357 */  		else
/* 358 */  		{
/* 359 */  			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
/* 360 */  		}
/* 361 */  		if (bScanEndTag)
/* 362 */  		{
/* 363 */  			s.__n422bc3492ff34cb974613531++;
/* 364 */  			s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "CONNECTOR-REF";
/* 365 */  			while (true)
/* 366 */  			{
/* 367 */  				s.__n5e747b5623309ecb8547ce49();
/* 368 */  				s.__n25847212264bcb4a2fbc2383(15u);
/* 369 */  				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) != 67 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 21955383196057667L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 22236883941785669L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 19422125583302738L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u) - 70)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(14u))
/* 370 */  				{
/* 371 */  					break;
/* 372 */  				}
/* 373 */  				s.__nfbf985a0b409cfd823ca7453 += 14u;
/* 374 */  				if (o.m_CONNECTOR_REF == null)
/* 375 */  				{
/* 376 */  					o.m_CONNECTOR_REF = new System.Collections.Generic.List<FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF>();
/* 377 */  				}
/* 378 */  				bool b;
/* 379 */  				o.m_CONNECTOR_REF.Add(ValreRex.ASLL.FLEXRAY_TP_NODECONNECTOR_REFSCONNECTOR_REF.gvo(s, out b));
/* 380 */  				if (b)
/* 381 */  				{
/* 382 */  					s.__n25847212264bcb4a2fbc2383(16u);
/* 383 */  					if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 21955383196057667L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 22236883941785669L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 19422125583302738L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u) - 70)) != 0L)
/* 384 */  					{
/* 385 */  						s.__ne0e72642323c3b9944a1ee93("CONNECTOR-REF");
/* 386 */  					}
/* 387 */  					s.__nfbf985a0b409cfd823ca7453 += 15u;
/* 388 */  					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2u) == 62)
/* 389 */  					{
/* 390 */  						s.__nfbf985a0b409cfd823ca7453++;
/* 391 */  					}
/* 392 */  					else
/* 393 */  					{
/* 394 */  						s.__nf4a8642634f5dd9ed1159f35();
/* 395 */  					}
/* 396 */  				}
/* 397 */  			}
/* 398 */  			if (o.m_CONNECTOR_REF != null)
/* 399 */  			{
/* 400 */  				o.m_CONNECTOR_REF.TrimExcess();
/* 401 */  			}
/* 402 */  			s.__n422bc3492ff34cb974613531--;
/* 403 */  			s.__n5e747b5623309ecb8547ce49();
/* 404 */  		}
/* 405 */  		else
/* 406 */  		{
/* 407 */  			s.__n5e747b5623309ecb8547ce49();
/* 408 */  		}
/* 409 */  		return o;
/* 410 */  	}
/* 411 */ }
/* 412 */ }
