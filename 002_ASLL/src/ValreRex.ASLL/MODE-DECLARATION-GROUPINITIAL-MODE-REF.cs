using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUPINITIAL_MODE_REF;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;
using ValreRex.Xml.Helper;		// XmlStreamWriter
using m = ValreRex.Xml.Helper.Masks;
using Res = ValreRex.ASLL.ASLL_Resources;

namespace ValreRex.ASLL
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
	public partial class MODE_DECLARATION_GROUPINITIAL_MODE_REF : ARRefBase
	{
		protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
		/// <summary>@DEST </summary>
		public MODE_DECLARATION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			System.Diagnostics.Debug.Assert (sbXml.GetType() == typeof( ValreRex.Xml.Helper.XmlStreamWriter ));
			ToXml_Impl( sbXml, sTag, sType );
			sbXml.Append('\x0D', '\x0A');
		}

		internal void ToXml_Impl( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			int iSize = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length<<3 : 0) + 5 + (m_T != null ? m_T.Length<<3 : 0) + 8 + (m_BASE != null ? m_BASE.Length<<3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length<<3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length<<3 : 0) + 38 + 12;

			sbXml.Reserve( (uint)iSize );

			sbXml.Append('<');
			sbXml.Append(sTag);
			if( sType != "MODE-DECLARATION-GROUPINITIAL-MODE-REF" )
			{
				sbXml.Append(" xsi:type=\"MODE-DECLARATION-GROUPINITIAL-MODE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.MODE_DECLARATION__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('\"');
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped( m_S );
				sbXml.Append('\"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped( m_T );
				sbXml.Append('\"');
			}
			if( m_BASE != null )
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped( m_BASE );
				sbXml.Append('\"');
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
				sbXml.Append('\"');
			}
			if( m_INDEX != null )
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped( m_INDEX );
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if( m_Value != null )
			{
				sbXml.AppendEscaped( m_Value );
			}
			sbXml.AppendEndTag(sTag);
		}

		public static MODE_DECLARATION_GROUPINITIAL_MODE_REF FromXml( string sXml )
		{
			System.Diagnostics.Debug.Assert (typeof(MODE_DECLARATION_GROUPINITIAL_MODE_REF).BaseType == typeof (ValreRex.ASLL.ARRefBase));

			using( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "INITIAL-MODE-REF", false ) )
			{
				bool bScanEndTag;
				return FromXmlX( scanner, out bScanEndTag );
			}
		}

		internal static unsafe MODE_DECLARATION_GROUPINITIAL_MODE_REF FromXmlX(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
#if DEBUG
			System.Diagnostics.Debug.Assert (typeof(MODE_DECLARATION_GROUPINITIAL_MODE_REF).BaseType == typeof (ValreRex.ASLL.ARRefBase));
#endif
			MODE_DECLARATION_GROUPINITIAL_MODE_REF XmlClass = new MODE_DECLARATION_GROUPINITIAL_MODE_REF();
			bool _DEST_present = false, _S_present = false, _T_present = false, _BASE_present = false, _BLUEPRINT_VALUE_present = false, _INDEX_present = false;
			while( true ) 
			{
				scanner.SkipBlanks();
				scanner.Reserve (16);

				scanner.tag_curr = "DEST";
				if( *(ushort*)(scanner.pstr+((scanner.ix + 1)<<1)) == 0x45/*'E'*/
					&& (*(long*)(scanner.pstr+((scanner.ix)<<1)) - 23644254530502724L /*"DEST"*/
					| (*(ushort*)(scanner.pstr+((scanner.ix + 4)<<1)) - 0x3D/*'='*/)) == 0 )
				{
					scanner.ix+=5;
					if (_DEST_present) throw new XmlScanException(Error.DUPLICATE_Texnode, "DEST", scanner.line);
					XmlClass.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)scanner.NextEnumIndex( EnumStrings.MODE_DECLARATION__SUBTYPES_ENUM );
					_DEST_present = true;
					continue;
				}

				scanner.tag_curr = "S";
				if( *(uint*)(scanner.pstr+((scanner.ix)<<1)) == 3997779u/*"S="*/ )
				{
					scanner.ix+=2;
					if( _S_present )
						throw new XmlScanException(Error.DUPLICATE_Texnode, "S", scanner.line);
					XmlClass.m_S = scanner.NextAttributeValue(); 
					_S_present = true;
					continue;
				}

				scanner.tag_curr = "T";
				if( *(uint*)(scanner.pstr+((scanner.ix)<<1)) == 3997780u/*"T="*/ )
				{
					scanner.ix+=2;
					if( _T_present )
						throw new XmlScanException(Error.DUPLICATE_Texnode, "T", scanner.line);
					XmlClass.m_T = scanner.NextAttributeValue(); 
					_T_present = true;
					continue;
				}

				scanner.tag_curr = "BASE";
				if( *(ushort*)(scanner.pstr+((scanner.ix + 1)<<1)) == 0x41/*'A'*/
					&& (*(long*)(scanner.pstr+((scanner.ix)<<1)) - 19422129879580738L /*"BASE"*/
					| (*(ushort*)(scanner.pstr+((scanner.ix + 4)<<1)) - 0x3D/*'='*/)) == 0 )
				{
					scanner.ix+=5;
					if (_BASE_present) throw new XmlScanException(Error.DUPLICATE_Texnode, "BASE", scanner.line);
					XmlClass.m_BASE = scanner.NextAttributeValue();
					_BASE_present = true;
					continue;
				}

				scanner.tag_curr = "BLUEPRINT-VALUE";
				if( *(ushort*)(scanner.pstr+((scanner.ix + 1)<<1)) == 0x4C/*'L'*/
					&& (*(long*)(scanner.pstr+((scanner.ix)<<1)) - 19422138470236226L /*"BLUE"*/
					| *(long*)(scanner.pstr+((scanner.ix + 4)<<1)) - 21955361721417808L /*"PRIN"*/
					| *(long*)(scanner.pstr+((scanner.ix + 8)<<1)) - 18296242856329300L /*"T-VA"*/
					| *(long*)(scanner.pstr+((scanner.ix + 12)<<1)) - 17170269937664076L /*"LUE="*/) == 0 )
				{
					scanner.ix+=16;
					if (_BLUEPRINT_VALUE_present) throw new XmlScanException(Error.DUPLICATE_Texnode, "BLUEPRINT-VALUE", scanner.line);
					XmlClass.m_BLUEPRINT_VALUE = scanner.NextAttributeValue();
					_BLUEPRINT_VALUE_present = true;
					continue;
				}

				scanner.tag_curr = "INDEX";
				if( *(ushort*)(scanner.pstr+((scanner.ix + 1)<<1)) == 0x4E/*'N'*/
					&& (*(long*)(scanner.pstr+((scanner.ix)<<1)) - 19422065455923273L /*"INDE"*/
					| (*(uint*)(scanner.pstr+((scanner.ix + 4)<<1)) - 3997784u /*"X="*/)) == 0 )
				{
					scanner.ix+=6;
					if (_INDEX_present) throw new XmlScanException(Error.DUPLICATE_Texnode, "INDEX", scanner.line);
					XmlClass.m_INDEX = scanner.NextAttributeValue();
					_INDEX_present = true;
					continue;
				}

				if (( *(ushort*)(scanner.pstr+(scanner.ix<<1)) ) == 0x3E/*'>'*/||
					(*(ushort*)(scanner.pstr+(scanner.ix<<1)) == 0x2F/*'/'*/ 
					&& *(ushort*)(scanner.pstr+((scanner.ix+1)<<1)) == 0x3e/*'>'*/) )
					break;
				scanner.SkipAttribute();
			}

			scanner.tag_curr = null;
			if ( !_DEST_present ) throw new XmlScanException(Error.MISSING_Texnode, "MODE-DECLARATION-GROUPINITIAL-MODE-REF", scanner.line);
			bScanEndTag = true;
			if( *(ushort*)(scanner.pstr+((scanner.ix)<<1)) == 0x3E/*'>'*/)
			{
				scanner.ix++;;
			}
			else
				bScanEndTag = scanner.ScanAttributesEnd();
			if( bScanEndTag )
			{
				string sValue = scanner.NextText();
				XmlClass.m_Value = sValue + scanner.ScanTextToEndTag ();

				scanner.SkipBlanks();
			}
			else
				scanner.SkipBlanks();
			return XmlClass;
		}
	}
}
