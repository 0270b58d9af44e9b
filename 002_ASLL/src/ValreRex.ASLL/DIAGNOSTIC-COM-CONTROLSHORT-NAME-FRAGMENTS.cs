/*
 * Parses and writes a container element that holds a sequence of SHORT-NAME-FRAGMENT children,
 * kept in a list. Writing emits the start tag, each non-null child through its own ToXml, and then
 * the end tag. Parsing pushes the child name onto the scanner's name stack and reads children
 * until something other than a SHORT-NAME-FRAGMENT start tag appears. It consumes each child's
 * closing tag before popping the stack again.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		public void ToXml( XmlStreamWriter sbXml, String sTag)
		{
			WriteXml( sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml( XmlStreamWriter sbXml, String sTag)
		{
			// Only the container's own tags are reserved here. Each child reserves its own space
			// when it writes.
			sbXml.EnsureCapacity( (UInt32)(5 /* '<', '>', '<', '/', '>' */
			+ sTag.Length));
			sbXml.Append('<');
			sbXml.Append( sTag);
			sbXml.Append('>','\r','\n');
			if ( m_SHORT_NAME_FRAGMENT != null)
			{
				foreach( SHORT_NAME_FRAGMENT Item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped, so they produce no output.
					if ( Item != null)
					{
						Item.ToXml ( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag( sTag);
		}
		public static DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS FromXml( String sXml)
		{
			using ( XmlScanner Scanner = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return FromXml( Scanner, out bScanEndTag);
			}
		}
		internal static DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS FromXml (XmlScanner Scanner, out Boolean bScanEndTag)
		{
			DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS Value = new DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS( );
			bScanEndTag = true;
			if ( IsAtText( Scanner, ">"))
			{
				Scanner.m_iIndex++;
			}
			else
			{
				// A self-closing container yields false, and parsing skips straight to returning
				// an empty object.
				bScanEndTag = Scanner.ParseStartTagEnd( );
			}
			if ( bScanEndTag)
			{
				Scanner.m_iNameStackPos++;
				// The pushed name stays on the stack until the decrement after the loop. A child
				// parser can use it, for example, to report mismatched tags.
				Scanner.m_aNames[Scanner.m_iNameStackPos] = "SHORT-NAME-FRAGMENT";
				while ( true)
				{
					Scanner.ParseWhiteSpace( );
					// Twenty-one characters holds "<SHORT-NAME-FRAGMENT", which is 20, plus the
					// character after it. IsScanLengthAvailable then confirms that the 20 compared
					// characters really exist.
					Scanner.EnsureScanLength( 21);
					if ( IsAtText( Scanner, "<SHORT-NAME-FRAGMENT") && Scanner.IsScanLengthAvailable( 20))
					{
						Scanner.m_iIndex += 20;
						// The list is created only on the first child, so a container with no
						// children keeps a null list.
						if ( Value.m_SHORT_NAME_FRAGMENT == null)
						{
							Value.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						Boolean bSHORTNAMEFRAGMENTScanEndTag;
						Value.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( Scanner, out bSHORTNAMEFRAGMENTScanEndTag));
						// A true flag means the child had content and its closing tag follows.
						// "</SHORT-NAME-FRAGMENT" is 21 characters, and 22 are ensured so that the
						// following ">" can be checked.
						if ( bSHORTNAMEFRAGMENTScanEndTag)
						{
							Scanner.EnsureScanLength( 22);
							if ( !IsAtText( Scanner, "</SHORT-NAME-FRAGMENT"))
							{
								Scanner.EndTagMismatchError( "SHORT-NAME-FRAGMENT");
							}
							Scanner.m_iIndex += 21;
							if ( IsAtText( Scanner, ">"))
							{
								Scanner.m_iIndex++;
							}
							else
							{
								Scanner.ParseEndTagEnd( );
							}
						}
					} else
					{
						break;
					}
				}
				if ( Value.m_SHORT_NAME_FRAGMENT != null)
				{
					// The list is trimmed to its final count once all children are read.
					Value.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				Scanner.m_iNameStackPos--;
				Scanner.ParseWhiteSpace();
			} else
			{
				Scanner.ParseWhiteSpace();
			}
			return Value;
		}
		private static unsafe Boolean IsAtText( XmlScanner Scanner, String sText)
		{
			Char* pText = (Char*)Scanner.m_pBuffer + Scanner.m_iIndex;
			for ( Int32 i = 0; i < sText.Length; i++)
			{
				if ( pText[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
