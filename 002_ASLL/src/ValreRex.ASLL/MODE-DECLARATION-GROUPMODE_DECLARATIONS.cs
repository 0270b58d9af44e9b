using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUPMODE_DECLARATIONS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;
using ValreRex.Xml.Helper;		// XmlStreamWriter
// using m = ValreRex.Xml.Helper.Masks;
// using Res = ValreRex.ASLL.ASLL_Resources;

namespace ValreRex.ASLL
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
	public partial class MODE_DECLARATION_GROUPMODE_DECLARATIONS
	{
		protected List<MODE_DECLARATION> m_MODE_DECLARATION;
		public List<MODE_DECLARATION> MODE_DECLARATION
		{
			get { return m_MODE_DECLARATION; }
			set { m_MODE_DECLARATION = value; }
		}

		public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			System.Diagnostics.Debug.Assert (sbXml.GetType() == typeof( ValreRex.Xml.Helper.XmlStreamWriter ));
			ToXml_Impl( sbXml, sTag );
			sbXml.Append('\x0D', '\x0A');
		}

		internal void ToXml_Impl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5 + sTag.Length;

			sbXml.Reserve( (uint)iSize );

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\x0D', '\x0A');
			if( m_MODE_DECLARATION != null )
			{
				foreach (MODE_DECLARATION entry in m_MODE_DECLARATION)
				{
					if (entry == null)
						continue;
					entry.ToXml(sbXml, "MODE-DECLARATION", "MODE-DECLARATION");
				}
			} 

			sbXml.AppendEndTag(sTag);
		}

		public static MODE_DECLARATION_GROUPMODE_DECLARATIONS FromXml( string sXml )
		{
			System.Diagnostics.Debug.Assert (typeof(MODE_DECLARATION_GROUPMODE_DECLARATIONS).BaseType == typeof (System.Object));

			using( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "MODE-DECLARATIONS", false ) ) 
			{
				bool bScanEndTag;
				return FromXmlX( scanner, out bScanEndTag );
			}
		}

		internal static unsafe MODE_DECLARATION_GROUPMODE_DECLARATIONS FromXmlX(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
#if DEBUG
			System.Diagnostics.Debug.Assert (typeof(MODE_DECLARATION_GROUPMODE_DECLARATIONS).BaseType == typeof (System.Object));
#endif
			MODE_DECLARATION_GROUPMODE_DECLARATIONS XmlClass = new MODE_DECLARATION_GROUPMODE_DECLARATIONS();
			bScanEndTag = true;
			if( *(ushort*)(scanner.pstr+((scanner.ix)<<1)) == 0x3E/*'>'*/)
			{
				scanner.ix++;;
			}
			else
				bScanEndTag = scanner.ScanStartTagEnd();
			if( bScanEndTag )
			{
				scanner.level++;
				scanner.tags[scanner.level] = "MODE-DECLARATION";
				while( true )
				{
					scanner.SkipBlanks();
					scanner.Reserve (18);
					if (*(ushort*)(scanner.pstr+((scanner.ix )<<1)) != 0x3C/*'<'*/ || *(ushort*)(scanner.pstr+((scanner.ix + 1)<<1)) != 0x4D/*'M'*/ 
						|| (*(long*)(scanner.pstr+((scanner.ix + 1)<<1)) - 19422065455988813L /*"MODE"*/
						| *(long*)(scanner.pstr+((scanner.ix + 5)<<1)) - 18859119796813869L /*"-DEC"*/
						| *(long*)(scanner.pstr+((scanner.ix + 9)<<1)) - 18296225677770828L /*"LARA"*/
						| *(long*)(scanner.pstr+((scanner.ix + 13)<<1)) - 21955387490631764L /*"TION"*/) != 0
						|| !scanner.IsAvailable(17u) )break; 
					scanner.ix += 17;
					if( XmlClass.m_MODE_DECLARATION == null )
						XmlClass.m_MODE_DECLARATION = new List <MODE_DECLARATION>();
					XmlClass.m_MODE_DECLARATION.Add ( ValreRex.ASLL.MODE_DECLARATION.FromXmlX( scanner, out bool bEndTagScanned ));
					if( bEndTagScanned )
					{
						scanner.Reserve (19);
						if( ((*(uint*)(scanner.pstr+(scanner.ix << 1)) - 3080252u) /*"</"*/
							| *(long*)(scanner.pstr+((scanner.ix + 2)<<1)) - 19422065455988813L 
							| *(long*)(scanner.pstr+((scanner.ix + 6)<<1)) - 18859119796813869L 
							| *(long*)(scanner.pstr+((scanner.ix + 10)<<1)) - 18296225677770828L 
							| *(long*)(scanner.pstr+((scanner.ix + 14)<<1)) - 21955387490631764L) != 0 )
							scanner.ExpectTag("MODE-DECLARATION");
						scanner.ix += 18;
						if( *(ushort*)(scanner.pstr+((scanner.ix)<<1)) == 0x3E/*'>'*/)
							scanner.ix++;
						else
							scanner.ScanEndTag();
					}
				}

				if( XmlClass.m_MODE_DECLARATION != null )
					XmlClass.m_MODE_DECLARATION.TrimExcess(); 
				scanner.level--;
				scanner.SkipBlanks();
			}
			else scanner.SkipBlanks();
			return XmlClass;
		}
	}
}
