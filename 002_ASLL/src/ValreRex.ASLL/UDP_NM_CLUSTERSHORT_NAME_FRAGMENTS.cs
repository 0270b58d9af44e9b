/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. ToXmli writes the start tag, each non-null child through its own ToXml, then the end
 * tag. FromXmli skips any attributes, then pulls children one by one through
 * SHORT_NAME_FRAGMENT.FromXmli, checking each closing tag itself and tracking nesting in the
 * scanner's levels array.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Stays null when parsing finds no children; an empty or null list writes just start and end
	/// tags.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT = value; }
	}

/// <summary>
/// Write this element in XML and append it to <paramref name="sbXml"/>.
/// Write the tag <paramref name="sTag"/>.
/// </summary>
/// <param name="sbXml">Destination XmlStreamWriter to append the element to.</param>
/// <param name="sTag">Write this tag.</param>
	public void ToXml( XmlStreamWriter sbXml, string sTag )
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmli( sbXml, sTag );
		sbXml.Append( (char)13, (char)10 );
	}
	internal void ToXmli( XmlStreamWriter sbXml, string sTag )
	{
		// Covers only the start tag; each child reserves its own space as it is written.
		int iReserveLen = 5 + sTag.Length;
		sbXml.Reserve( (uint)iReserveLen );
		sbXml.Append( (char)'<' );
		sbXml.Append( sTag );
		sbXml.Append( (char)'>', (char)13, (char)10 );

		if ( m_SHORT_NAME_FRAGMENT != null )
		{
			foreach ( SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT )
			{
				// Null entries are skipped, so they vanish on output rather than producing empty
				// elements.
				if ( obj != null) obj.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
			}
		}

		sbXml.AppendEndTag( sTag );
	}

	/// <summary>
	/// <para>Scan the string <paramref name="sXml"/> for a XML UDP-NM-CLUSTERSHORT-NAME-FRAGMENTS element.</para>
	/// <para>If successful, initialize a new instance of the UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS class using the values from the XML.</para>
	/// </summary>
	/// <param name="sXml">A XML string containing a UDP-NM-CLUSTERSHORT-NAME-FRAGMENTS element.</param>
	/// <returns>A new instance of the UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS class if successful. null for exceptions.</returns>
	public static UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml( string sXml )
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (XmlScanner sScan = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ))
		{
			bool bScanEndTag;
			return UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS.FromXmli( sScan, out bScanEndTag );
		}
	}
	internal static unsafe UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXmli( XmlScanner s, out bool bScanEndTag )
	{
		UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS newObj = new UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;

		// No attributes are stored; ScanEndAttributes passes over whatever appears and reports
		// whether content follows.
		if ( *(ushort*)((byte*)s._xstart + s._xi * 2) == (ushort)'>' )
		{ // no attributes
			++ s._xi;
		}
		else
		{
			bScanEndTag = s.ScanEndAttributes();
		}

		if ( bScanEndTag )
		{
			// Pushes the expected child tag name for the scanner while children are read; the
			// level is popped after the loop.
			++ s._level;
			s.levels[s._level] = "SHORT-NAME-FRAGMENT";
			for (; ; )
			{
				s.ScanSpace();
				s.Reserve( 21 );
				// Reads '<' plus the 19-character child tag name (20 characters, hence
				// Reserve(21)); any mismatch or failed ScanUntil ends the child loop, which is how
				// other content or the container's end tag stops it.
				if ( *(ushort*)((byte*)s._xstart + s._xi * 2) != (ushort)'<' ||
					*(ushort*)((byte*)s._xstart + (s._xi+1) * 2) != (ushort)'S' ||
					*(long*)((byte*)s._xstart + (s._xi+1) * 2) != 23081287397408851l ||
					*(long*)((byte*)s._xstart + (s._xi+5) * 2) != 18296208496590932l ||
					*(long*)((byte*)s._xstart + (s._xi+9) * 2) != 19703441647796301l ||
					*(long*)((byte*)s._xstart + (s._xi+13) * 2) != 21673878153658450l ||
					*(uint*)((byte*)s._xstart + (s._xi+17) * 2) != 5111877u ||
					*(ushort*)((byte*)s._xstart + (s._xi+19) * 2) - 84u != 0u ||
					!s.ScanUntil( 20 ) )
				{
					break;
				}
				s._xi += 20;

				// The list is created only when a first child is found.
				if ( newObj.m_SHORT_NAME_FRAGMENT == null ) newObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				bool bFragmentEndTag;
				newObj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmli( s, out bFragmentEndTag ) );
				if ( bFragmentEndTag )
				{
					// The closing tag spans 21 characters; a mismatch goes to ScanBadRootEnd with
					// the child's name.
					s.Reserve( 22 );
					if ( ( ( *(uint*)((byte*)s._xstart + s._xi * 2) ^ 3080252u ) | ( *(long*)((byte*)s._xstart + (s._xi+2) * 2) ^ 23081287397408851l ) | ( *(long*)((byte*)s._xstart + (s._xi+6) * 2) ^ 18296208496590932l ) | ( *(long*)((byte*)s._xstart + (s._xi+10) * 2) ^ 19703441647796301l ) | ( *(long*)((byte*)s._xstart + (s._xi+14) * 2) ^ 21673878153658450l ) | ( *(uint*)((byte*)s._xstart + (s._xi+18) * 2) ^ 5111877u ) | ( *(ushort*)((byte*)s._xstart + (s._xi+20) * 2) ^ 84u ) ) != 0L )
							s.ScanBadRootEnd( "SHORT-NAME-FRAGMENT" );
					s._xi += 21;

  				// After the closing name, anything but '>' is handed to ScanExpected.
  				if ( *(ushort*)((byte*)s._xstart + s._xi * 2) == (ushort)'>' )
  				{ // no attributes
  					++ s._xi;
  				}
  				else
  				{
  					s.ScanExpected();
  				}
  			}
			}
			// Shrinks the list's capacity to its final count once no more children can be added.
			if ( newObj.m_SHORT_NAME_FRAGMENT != null ) newObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
			-- s._level;
			s.ScanSpace();
		}
		else
		{
			s.ScanSpace();
		}

		return newObj;
	}
}
}
