using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUPMODE_TRANSITIONS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;
using ValreRex.Xml.Helper;		// XmlStreamWriter
 
namespace ValreRex.ASLL
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
	public partial class MODE_DECLARATION_GROUPMODE_TRANSITIONS
	{
		protected System.Collections.Generic.List<MODE_TRANSITION> m_MODE_TRANSITION;
		public System.Collections.Generic.List<MODE_TRANSITION> MODE_TRANSITION
		{
			get { return m_MODE_TRANSITION; }
			set { m_MODE_TRANSITION = value; }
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
			if( m_MODE_TRANSITION != null )
			{
				foreach (MODE_TRANSITION entry in m_MODE_TRANSITION)
				{
					if (entry == null)
						continue;
					entry.ToXml(sbXml, "MODE-TRANSITION", "MODE-TRANSITION");
				}
			} 

			sbXml.AppendEndTag(sTag);
		}

		public static MODE_DECLARATION_GROUPMODE_TRANSITIONS FromXml( string sXml )
		{
			System.Diagnostics.Debug.Assert (typeof(MODE_DECLARATION_GROUPMODE_TRANSITIONS).BaseType == typeof (System.Object));

			using( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "MODE-TRANSITIONS", false ) ) 
			{
				bool bScanEndTag;
				return FromXmlX( scanner, out bScanEndTag );
			}
		}

		internal static unsafe MODE_DECLARATION_GROUPMODE_TRANSITIONS FromXmlX(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
#if DEBUG
			System.Diagnostics.Debug.Assert (typeof(MODE_DECLARATION_GROUPMODE_TRANSITIONS).BaseType == typeof (System.Object));
#endif
			MODE_DECLARATION_GROUPMODE_TRANSITIONS XmlClass = new MODE_DECLARATION_GROUPMODE_TRANSITIONS();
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
				scanner.tags[scanner.level] = "MODE-TRANSITION";
				while( true )
				{
					scanner.SkipBlanks();
					scanner.Reserve (17);
					if (*(ushort*)(scanner.pstr+((scanner.ix )<<1)) != 0x3C/*'<'*/ || *(ushort*)(scanner.pstr+((scanner.ix + 1)<<1)) != 0x4D/*'M'*/ 
						|| (*(long*)(scanner.pstr+((scanner.ix + 1)<<1)) - 19422065455988813L /*"MODE"*/
						| *(long*)(scanner.pstr+((scanner.ix + 5)<<1)) - 18296225679015981L /*"-TRA"*/
						| *(long*)(scanner.pstr+((scanner.ix + 9)<<1)) - 23644211581747278L /*"NSIT"*/
						| (*(uint*)(scanner.pstr+((scanner.ix + 13)<<1)) - 5177417u) /*"IO"*/
						| (*(ushort*)(scanner.pstr+((scanner.ix + 15)<<1)) - 0x4E) /*'N'*/) != 0
						|| !scanner.IsAvailable(16u) )break; 
					scanner.ix += 16;
					if( XmlClass.m_MODE_TRANSITION == null )
						XmlClass.m_MODE_TRANSITION = new System.Collections.Generic.List <MODE_TRANSITION>();
					XmlClass.m_MODE_TRANSITION.Add ( ValreRex.ASLL.MODE_TRANSITION.FromXmlX( scanner, out bool bEndTagScanned ));
					if( bEndTagScanned )
					{
						scanner.Reserve (18);
						if( ((*(uint*)(scanner.pstr+(scanner.ix << 1)) - 3080252u) /*"</"*/
							| *(long*)(scanner.pstr+((scanner.ix + 2)<<1)) - 19422065455988813L 
							| *(long*)(scanner.pstr+((scanner.ix + 6)<<1)) - 18296225679015981L 
							| *(long*)(scanner.pstr+((scanner.ix + 10)<<1)) - 23644211581747278L 
							| (*(uint*)(scanner.pstr+((scanner.ix + 14)<<1)) - 5177417u) 
							| (*(ushort*)(scanner.pstr+((scanner.ix + 16)<<1)) - 0x4E)) != 0 )
							scanner.ExpectTag("MODE-TRANSITION");
						scanner.ix += 17;
						if( *(ushort*)(scanner.pstr+((scanner.ix)<<1)) == 0x3E/*'>'*/)
							scanner.ix++;
						else
							scanner.ScanEndTag();
					}
				}

				if( XmlClass.m_MODE_TRANSITION != null )
					XmlClass.m_MODE_TRANSITION.TrimExcess();
				scanner.level--;
				scanner.SkipBlanks();
			}
			else scanner.SkipBlanks();
			return XmlClass;
		}
	}
}
