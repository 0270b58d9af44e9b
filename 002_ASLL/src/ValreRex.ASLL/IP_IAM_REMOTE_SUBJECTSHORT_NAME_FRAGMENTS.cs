/*
 * Two list wrappers are written to and read from XML text, and each holds a list of child elements
 * of a single type. ToXml and WriteXml write an opening tag, then each non-null child through the
 * child's own ToXml, then the end tag. FromXml builds a scanner over a string and hands it to
 * ParseXml. ParseXml matches each child start tag by comparing packed multi-unit reads of the
 * scanner buffer against fixed constants, passes the child body to that child type's ParseXml, and
 * checks the child end tag itself. Both classes take the same steps and differ only in child type,
 * tag name and the lengths that follow from it.
 */
using ValreRex.Xml.Dialects.File_IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml;
using Dict = System.Collections.Generic.IDictionary<string, System.Xml.XmlNode>;
using StrKeyVal = System.Collections.Generic.KeyValuePair<string, string>;
using Helper = ValreRex.Xml.Helper;
using Xml = global::System.Xml;
using Collections = global::System.Collections;
using Collections_o = global::System.Collections.ObjectModel;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Item Type: SHORT-NAME-FRAGMENT
	/// </summary>
	public partial class IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// A null list stands for an element with no children. ParseXml leaves it null when no
		/// child tag is found, and WriteXml then writes only the opening and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// The line break after the end tag is added here and not in WriteXml, so callers that go
		/// straight to WriteXml get no trailing break.
		/// </summary>
		public void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			SerializerRuntime.EnsureInitialized();
			this.WriteXml( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void WriteXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			// The reserve covers '<', the tag and the three units after it, which is tag length +
			// 4; a 20-unit tag reserves 25 units. sTag must not be null, because its Length is
			// read.
			int nReqBufferLength = 5 + sTag.Length;
			sbXml.EnsureCapacity( (uint)nReqBufferLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			// Null entries are skipped instead of being written as empty elements, so a list of
			// three with one null writes two children.
			if( this.m_SHORT_NAME_FRAGMENT != null )
			 { 
				 foreach( var value in this.m_SHORT_NAME_FRAGMENT )
				 { 
					 if( value != null ) { value.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ); }
				 }
			}

			sbXml.WriteEndTag( sTag );
		}

		public static IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			SerializerRuntime.EnsureInitialized();
			// The scanner is disposed when parsing returns or throws, and only the built object is
			// kept.
			using (var scanner = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ParseXml( scanner, out bScanEndTag );
			}
		}

		internal static unsafe IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS ParseXml( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
		{
			var result = new IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS();
			// bScanEndTag is passed back so the caller knows whether it must consume this
			// element's end tag, the same way this method handles bSubTag for each child.
			bScanEndTag = true;
			// Buffer holds two-byte units, so Position * 2 is the byte offset. If the current unit
			// equals the fixed code it is consumed. Otherwise ScanStartTagEnd reads the rest of
			// the tag, and its result decides whether children are parsed.
			if( ( *(ushort*)((byte*)scanner.Buffer + ( ( scanner.Position ) * 2ul ) ) ) == 62 )
			{ scanner.Position++; }
			else { bScanEndTag = scanner.ScanStartTagEnd(); }
			if( bScanEndTag )
			{
				// Depth and TagStack are shared with the child parsers. The slot is set before any
				// child is parsed, and Depth is restored after the loop.
				scanner.Depth++;
				scanner.TagStack[ scanner.Depth ] = "SHORT-NAME-FRAGMENT";
				while( true )
				{
					scanner.SkipWhitespace();
					// 21 units must be readable, because the test reads units 0 to 19 and
					// IsTagNameEnd reads unit 20.
					scanner.EnsureCapacity( 21 );
					// Each packed read minus its expected constant is zero only on a match, so the
					// ORed differences are zero only if units 1 to 19 all match. The second unit
					// is also checked alone so the test can exit early. Any other tag, text or end
					// tag ends the loop without error and leaves it to the caller.
					if( ( *(ushort*)((byte*)scanner.Buffer + ( (scanner.Position) * 2ul ) ) ) != 60
						|| ( *(ushort*)((byte*)scanner.Buffer + ( (scanner.Position + 1u) * 2ul ) ) ) != 83
						|| ( ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 1u ) * 2ul ) )) - 23081287397408851L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 5u ) * 2ul ) )) - 18296208496590932L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 9u ) * 2ul ) )) - 19703441647796301L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 13u ) * 2ul ) )) - 21673878153658450L)
						| ((*(int*)((byte*)scanner.Buffer + ( (scanner.Position + 17u ) * 2ul ) )) - 5111877)
						| ((ushort)(*(ushort*)((byte*)scanner.Buffer + ( (scanner.Position + 19u ) * 2ul ) ) - 84)) ) != 0
						|| scanner.IsTagNameEnd( 20 ) == false ) { break; }
					// Skips the 20 matched units, so the child ParseXml starts right after the tag
					// name.
					scanner.Position += 20;
					// The list is created on the first child, so zero children leaves it null
					// rather than empty.
					if( result.m_SHORT_NAME_FRAGMENT == null )
					{ result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
					bool bSubTag;
					result.m_SHORT_NAME_FRAGMENT.Add( global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml( scanner, out bSubTag) );
					// A true bSubTag means the child had content and its end tag is still unread.
					if( bSubTag )
					{
						// The end-tag test reads units 0 to 20, because the same packed constants
						// sit one unit later than in the start test. The 22nd unit keeps the unit
						// after the match readable for the closing check below.
						scanner.EnsureCapacity(22);
						// A mismatch throws through ThrowUnexpectedEndTag instead of ending the
						// loop.
						if( ( (*(int*)((byte*)scanner.Buffer + ( (scanner.Position) * 2ul ) ) - 3080252)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 2u ) * 2ul ) )) - 23081287397408851L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 6u ) * 2ul ) )) - 18296208496590932L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 10u ) * 2ul ) )) - 19703441647796301L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 14u ) * 2ul ) )) - 21673878153658450L)
						| ((*(int*)((byte*)scanner.Buffer + ( (scanner.Position + 18u ) * 2ul ) )) - 5111877)
						| ((ushort)(*(ushort*)((byte*)scanner.Buffer + ( (scanner.Position + 20u ) * 2ul ) ) - 84)) ) != 0 ) 
						{ scanner.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT"); }
						scanner.Position += 21;
						// If the unit after the name equals the fixed code it is consumed
						// directly; otherwise SkipToTagClose moves past the rest of the tag.
						if( ( *(ushort*)((byte*)scanner.Buffer + ( (scanner.Position) * 2ul ) ) ) == 62 )
						{ scanner.Position++; }
						else { scanner.SkipToTagClose(); }
					}
				}

				// List growth leaves spare room; two children leave capacity 4, and TrimExcess
				// cuts it to 2.
				if( result.m_SHORT_NAME_FRAGMENT != null )
				{ result.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				scanner.Depth--;
				scanner.SkipWhitespace();

			}
			else { scanner.SkipWhitespace(); }
			
			// When ScanStartTagEnd returned false, no children are read and the result keeps a
			// null list.
			return result;
		}
	}

	public partial class IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS
	{
		/// <summary>
		/// Null means no children were parsed, and WriteXml then emits an element with no content.
		/// </summary>
		protected List<IP_IAM_AUTHENTIC_CONNECTION_PROPS> m_IP_IAM_AUTHENTIC_CONNECTION_PROPS = null;
		public List<IP_IAM_AUTHENTIC_CONNECTION_PROPS> IP_IAM_AUTHENTIC_CONNECTION_PROPS
		{
			get { return m_IP_IAM_AUTHENTIC_CONNECTION_PROPS; }
			set { this.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS = value; }
		}

		public void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			SerializerRuntime.EnsureInitialized();
			this.WriteXml( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void WriteXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			int nReqBufferLength = 5 + sTag.Length;
			sbXml.EnsureCapacity( (uint)nReqBufferLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if( this.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS != null )
			 { 
				 foreach( var value in this.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS )
				 { 
					 if( value != null ) { value.ToXml( sbXml, "IP-IAM-AUTHENTIC-CONNECTION-PROPS", "IP-IAM-AUTHENTIC-CONNECTION-PROPS" ); }
				 }
			}

			sbXml.WriteEndTag( sTag );
		}

		public static IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS FromXml( string sXml )
		{
			SerializerRuntime.EnsureInitialized();
			using (var scanner = new global::Native.XmlStreamScanner( sXml, "AUTHENTIC-CONNECTION-PROPSS", false))
			{
				bool bScanEndTag;
				return ParseXml( scanner, out bScanEndTag );
			}
		}

		internal static unsafe IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS ParseXml( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
		{
			var result = new IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS();
			bScanEndTag = true;
			if( ( *(ushort*)((byte*)scanner.Buffer + ( ( scanner.Position ) * 2ul ) ) ) == 62 )
			{ scanner.Position++; }
			else { bScanEndTag = scanner.ScanStartTagEnd(); }
			if( bScanEndTag )
			{
				scanner.Depth++;
				scanner.TagStack[ scanner.Depth ] = "IP-IAM-AUTHENTIC-CONNECTION-PROPS";
				while( true )
				{
					scanner.SkipWhitespace();
					// 35 units are needed: the test covers units 0 to 33 and IsTagNameEnd reads
					// unit 34.
					scanner.EnsureCapacity( 35 );
					// The same subtract-and-OR test is used here over units 1 to 33, with eight
					// packed reads and one single unit.
					if( ( *(ushort*)((byte*)scanner.Buffer + ( (scanner.Position) * 2ul ) ) ) != 60
						|| ( *(ushort*)((byte*)scanner.Buffer + ( (scanner.Position + 1u) * 2ul ) ) ) != 73
						|| ( ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 1u ) * 2ul ) )) - 20547866578649161L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 5u ) * 2ul ) )) - 18296066764767297L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 9u ) * 2ul ) )) - 19422082636185685L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 13u ) * 2ul ) )) - 18859136977731662L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 17u ) * 2ul ) )) - 21955387490238509L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 21u ) * 2ul ) )) - 23644185811025998L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 25u ) * 2ul ) )) - 12666708964606025L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 29u ) * 2ul ) )) - 22518337444642896L)
						| ((ushort)(*(ushort*)((byte*)scanner.Buffer + ( (scanner.Position + 33u ) * 2ul ) ) - 83)) ) != 0
						|| scanner.IsTagNameEnd( 34 ) == false ) { break; }
					// Skips the 34 matched units before the child parser reads the rest of the
					// start tag.
					scanner.Position += 34;
					if( result.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS == null )
					{ result.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS = new List<IP_IAM_AUTHENTIC_CONNECTION_PROPS>(); }
					bool bSubTag;
					result.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS.Add( global::ValreRex.ASLL.IP_IAM_AUTHENTIC_CONNECTION_PROPS.ParseXml( scanner, out bSubTag) );
					if( bSubTag )
					{
						// The end test spans units 0 to 34, and 36 keeps the following unit
						// readable for the closing check.
						scanner.EnsureCapacity(36);
						if( ( (*(int*)((byte*)scanner.Buffer + ( (scanner.Position) * 2ul ) ) - 3080252)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 2u ) * 2ul ) )) - 20547866578649161L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 6u ) * 2ul ) )) - 18296066764767297L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 10u ) * 2ul ) )) - 19422082636185685L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 14u ) * 2ul ) )) - 18859136977731662L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 18u ) * 2ul ) )) - 21955387490238509L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 22u ) * 2ul ) )) - 23644185811025998L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 26u ) * 2ul ) )) - 12666708964606025L)
						| ((*(long*)((byte*)scanner.Buffer + ( (scanner.Position + 30u ) * 2ul ) )) - 22518337444642896L)
						| ((ushort)(*(ushort*)((byte*)scanner.Buffer + ( (scanner.Position + 34u ) * 2ul ) ) - 83)) ) != 0 ) 
						{ scanner.ThrowUnexpectedEndTag("IP-IAM-AUTHENTIC-CONNECTION-PROPS"); }
						// Moves past the 35 units of the matched end tag so the closing check
						// reads the next unit.
						scanner.Position += 35;
						if( ( *(ushort*)((byte*)scanner.Buffer + ( (scanner.Position) * 2ul ) ) ) == 62 )
						{ scanner.Position++; }
						else { scanner.SkipToTagClose(); }
					}
				}

				if( result.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS != null )
				{ result.m_IP_IAM_AUTHENTIC_CONNECTION_PROPS.TrimExcess(); }
				scanner.Depth--;
				scanner.SkipWhitespace();

			}
			else { scanner.SkipWhitespace(); }
			
			return result;
		}
	}
}
