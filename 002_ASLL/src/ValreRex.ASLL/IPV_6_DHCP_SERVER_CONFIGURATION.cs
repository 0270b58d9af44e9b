/*
 * Reads and writes one XML element holding an IPv6 DHCP server's settings, whose children are each
 * optional. Each public property only gets or sets its protected field. ToXml fills in the default
 * tag and type and then calls ToXmlInternal. ToXmlInternal writes the start tag with optional S
 * and T attributes, then each non-null child in a fixed order, then the end tag. FromXml builds a
 * scanner and calls ReadXml, which reads the attributes and then tries each child exactly once in
 * that same order, so writing and reading agree on the order. Each child's content is read by that
 * child type's own ReadXml.
 */
using ValreRex.Xml.Dialects.File_IPV_6_DHCP_SERVER_CONFIGURATION;
using System;
using System.Collections.Generic;
using _xh = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  ///<summary>
  ///Object contains the configuration data for an IPv6 DHCP server.
  ///</summary>
  public partial class IPV_6_DHCP_SERVER_CONFIGURATION : ARObjectBase
  {
    /// <summary><para>DESC: ###.2.1</para>
    ///<para>Description of the IPV_6_DHCP_SERVER_CONFIGURATION object.</para></summary>
    protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC = null;
    /// <summary><para>CATEGORY: ###.10.1</para>
    ///<para>The category of this object type.</para></summary>
    protected CATEGORY_STRING m_CATEGORY = null;
    /// <summary><para>INTRODUCTION: ###.4.2</para>
    ///<para>INTRODUCTION of IPV_6_DHCP_SERVER_CONFIGURATION.</para></summary>
    protected DOCUMENTATION_BLOCK m_INTRODUCTION = null;
    /// <summary><para>ADMIN-DATA: ###.2.3</para>
    ///<para>Administration data of IPV_6_DHCP_SERVER_CONFIGURATION.</para></summary>
    protected ADMIN_DATA m_ADMIN_DATA = null;
    /// <summary><para>ADDRESS-RANGE-LOWER-BOUND: [---3.5.39]</para>
    ///<para>Lower bound of IPv6 addresses available</para>
    ///<para>from the DHCP server.</para></summary>
    protected IP6_ADDRESS_STRING m_ADDRESS_RANGE_LOWER_BOUND = null;
    /// <summary><para>ADDRESS-RANGE-UPPER-BOUND: 3.5.39</para>
    ///<para>Upper bound of IPv6 addresses available</para>
    ///<para>from the DHCP server.</para></summary>
    protected IP6_ADDRESS_STRING m_ADDRESS_RANGE_UPPER_BOUND = null;
    /// <summary><para>DEFAULT-GATEWAY: [---3.5.39]</para>
    ///<para>IPv6 address of the default gateway.</para></summary>
    protected IP6_ADDRESS_STRING m_DEFAULT_GATEWAY = null;
    /// <summary><para>DEFAULT-LEASE-TIME: [---3.6.22]</para>
    ///<para>Lease time associated with the IP address that is</para>
    ///<para>provided to a prospective client by this device.</para>
    ///<para>Time unit: [s].</para></summary>
    protected TIME_VALUE m_DEFAULT_LEASE_TIME = null;
    /// <summary><para>DNS-SERVER-ADDRESSES: 3.x.x</para>
    ///<para>List of IPv6 DNS address, 1st server,</para>
    ///<para>2nd server, 3rd server, and so on.</para>
    ///<para>Index [0..n].</para></summary>
    protected IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES m_DNS_SERVER_ADDRESSES = null;
    /// <summary><para>NETWORK-MASK: 3.5.39</para>
    ///<para>Net mask needed to exchange packages with the</para>
    ///<para>DHCP client IP address.</para></summary>
    protected IP6_ADDRESS_STRING m_NETWORK_MASK = null;
    /// <summary><para>DESC: ###.2.1</para>
    ///<para>Description of the IPV_6_DHCP_SERVER_CONFIGURATION object.</para></summary>
    public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
    {
      get => m_DESC;
      set { m_DESC = value; }
    }
    /// <summary><para>CATEGORY: ###.10.1</para>
    ///<para>The category of this object type.</para></summary>
    public CATEGORY_STRING CATEGORY
    {
      get => m_CATEGORY;
      set { m_CATEGORY = value; }
    }
    /// <summary><para>INTRODUCTION: ###.4.2</para>
    ///<para>INTRODUCTION of IPV_6_DHCP_SERVER_CONFIGURATION.</para></summary>
    public DOCUMENTATION_BLOCK INTRODUCTION
    {
      get => m_INTRODUCTION;
      set { m_INTRODUCTION = value; }
    }
    /// <summary><para>ADMIN-DATA: ###.2.3</para>
    ///<para>Administration data of IPV_6_DHCP_SERVER_CONFIGURATION.</para></summary>
    public ADMIN_DATA ADMIN_DATA
    {
      get => m_ADMIN_DATA;
      set { m_ADMIN_DATA = value; }
    }
    /// <summary><para>ADDRESS-RANGE-LOWER-BOUND: [---3.5.39]</para>
    ///<para>Lower bound of IPv6 addresses available</para>
    ///<para>from the DHCP server.</para></summary>
    public IP6_ADDRESS_STRING ADDRESS_RANGE_LOWER_BOUND
    {
      get => m_ADDRESS_RANGE_LOWER_BOUND;
      set { m_ADDRESS_RANGE_LOWER_BOUND = value; }
    }
    /// <summary><para>ADDRESS-RANGE-UPPER-BOUND: 3.5.39</para>
    ///<para>Upper bound of IPv6 addresses available</para>
    ///<para>from the DHCP server.</para></summary>
    public IP6_ADDRESS_STRING ADDRESS_RANGE_UPPER_BOUND
    {
      get => m_ADDRESS_RANGE_UPPER_BOUND;
      set { m_ADDRESS_RANGE_UPPER_BOUND = value; }
    }
    /// <summary><para>DEFAULT-GATEWAY: [---3.5.39]</para>
    ///<para>IPv6 address of the default gateway.</para></summary>
    public IP6_ADDRESS_STRING DEFAULT_GATEWAY
    {
      get => m_DEFAULT_GATEWAY;
      set { m_DEFAULT_GATEWAY = value; }
    }
    /// <summary><para>DEFAULT-LEASE-TIME: [---3.6.22]</para>
    ///<para>Lease time associated with the IP address that is</para>
    ///<para>provided to a prospective client by this device.</para>
    ///<para>Time unit: [s].</para></summary>
    public TIME_VALUE DEFAULT_LEASE_TIME
    {
      get => m_DEFAULT_LEASE_TIME;
      set { m_DEFAULT_LEASE_TIME = value; }
    }
    /// <summary><para>DNS-SERVER-ADDRESSES: 3.x.x</para>
    ///<para>List of IPv6 DNS address, 1st server,</para>
    ///<para>2nd server, 3rd server, and so on.</para>
    ///<para>Index [0..n].</para></summary>
    public IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES DNS_SERVER_ADDRESSES
    {
      get => m_DNS_SERVER_ADDRESSES;
      set { m_DNS_SERVER_ADDRESSES = value; }
    }
    /// <summary><para>NETWORK-MASK: 3.5.39</para>
    ///<para>Net mask needed to exchange packages with the</para>
    ///<para>DHCP client IP address.</para></summary>
    public IP6_ADDRESS_STRING NETWORK_MASK
    {
      get => m_NETWORK_MASK;
      set { m_NETWORK_MASK = value; }
    }

    /// <summary>Serializes a <see cref="#IPV_6_DHCP_SERVER_CONFIGURATION"/> object to an XML stream.</summary>
    /// <param name="sbXml">An open XML stream to write to at the current position.</param>
    /// <param name="sTag">The tag to use or null for compilable types.</param>
    /// <param name="sType">The type to use or null for class name.</param>
    public override void ToXml( _xh.XmlStreamWriter sbXml, string sTag, string sType )
    {
      D.TraceCall();
      // A null tag or type falls back to the element's own name. With both null, sType equals that
      // name, so ToXmlInternal writes no xsi:type attribute.
      ToXmlInternal( sbXml,
                     sTag == null ? "IPV-6-DHCP-SERVER-CONFIGURATION" : sTag,
                     sType == null ? "IPV-6-DHCP-SERVER-CONFIGURATION" : sType );
      // This CR LF is appended only after ToXmlInternal has returned, so it follows the closing
      // tag of the whole element.
      sbXml.Append( '\r', '\n' );
    }

    /// <summary>
    /// sTag must not be null because its Length is read at once. sType may be null here, since it
    /// is only compared, never dereferenced.
    /// </summary>
    internal void ToXmlInternal( _xh.XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Size hint for the buffer, not an exact length. With sTag at its default of 31 characters
      // and neither m_S nor m_T set, it comes to 5 + 31 + 5 + 0 + 5 + 0 + 31 + 12 = 89.
      int cch = 5	// <>\r\n
              + sTag.Length + 5	// </>\r\n
              + (m_S != null ? m_S.Length * 8 : 0) + 5
              + (m_T != null ? m_T.Length * 8 : 0)
              + 31 + 12;
    
      // Space is reserved once up front, before the start tag and its attributes are appended
      // piece by piece.
      sbXml.EnsureCapacity( (uint)cch );
    
      sbXml.Append( '<' );
      sbXml.Append( sTag );
      // The xsi:type attribute is written only when the caller passes a type name other than this
      // element's own. Writing under the default type leaves it out.
      if (sType != "IPV-6-DHCP-SERVER-CONFIGURATION")
        sbXml.Append( " xsi:type=\"IPV-6-DHCP-SERVER-CONFIGURATION\"" );
      // An attribute is written only when its value is not null, and the value goes through
      // AppendEscaped so that quotes and markup characters inside it cannot break the attribute.
      if (m_S != null) { sbXml.Append( " S=\"" ); sbXml.AppendEscaped( m_S ); sbXml.Append( '"' ); }
      if (m_T != null) { sbXml.Append( " T=\"" ); sbXml.AppendEscaped( m_T ); sbXml.Append( '"' ); }
      // The start tag is closed with CR LF, so each child written below begins on its own line.
      sbXml.Append( '>', '\r', '\n' );

      //members

      if (m_DESC != null)
        m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

      // Each child is skipped when null, so an unset field leaves no trace in the output. The
      // order of these blocks must match the order in which ReadXml probes for children, or a
      // written child would not be found on reading.
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

      if (m_ADDRESS_RANGE_LOWER_BOUND != null)
        m_ADDRESS_RANGE_LOWER_BOUND.ToXml( sbXml, "ADDRESS-RANGE-LOWER-BOUND", "IP6-ADDRESS-STRING" );

      if (m_ADDRESS_RANGE_UPPER_BOUND != null)
        m_ADDRESS_RANGE_UPPER_BOUND.ToXml( sbXml, "ADDRESS-RANGE-UPPER-BOUND", "IP6-ADDRESS-STRING" );

      if (m_DEFAULT_GATEWAY != null)
        m_DEFAULT_GATEWAY.ToXml( sbXml, "DEFAULT-GATEWAY", "IP6-ADDRESS-STRING" );

      if (m_DEFAULT_LEASE_TIME != null)
        m_DEFAULT_LEASE_TIME.ToXml( sbXml, "DEFAULT-LEASE-TIME", "TIME-VALUE" );

      // This child type's ToXml takes only a tag, with no separate type name.
      if (m_DNS_SERVER_ADDRESSES != null)
        m_DNS_SERVER_ADDRESSES.ToXml( sbXml, "DNS-SERVER-ADDRESSES" );

      if (m_NETWORK_MASK != null)
        m_NETWORK_MASK.ToXml( sbXml, "NETWORK-MASK", "IP6-ADDRESS-STRING" );

      // EndTag writes the closing tag for sTag, so the same tag string must be used that opened
      // the element.
      sbXml.EndTag( sTag );
    }

    /// <summary>Creates a new <see cref="#IPV_6_DHCP_SERVER_CONFIGURATION"/> object from serialized XML.</summary>
    /// <param name="sXml">An XML string to parse.</param>
    /// <returns>A new object instance.</returns>
    public static IPV_6_DHCP_SERVER_CONFIGURATION FromXml( string sXml )
    {
      D.TraceCall();
      // The scanner is created over the whole string with the expected root name and is disposed
      // by the using block. ReadXml's flag about a pending end tag is discarded here.
      using (var sc = new global::Native.XmlStreamScanner( sXml, "IPV-6-DHCP-SERVER-CONFIGURATION", false ))
        return ReadXml( sc, out bool _ );
    }

    /// <summary>
    /// Expects the scanner positioned just after this element's name inside its start tag. It
    /// returns the new object and sets bScanEndTag to tell the caller whether a separate closing
    /// tag still has to be matched. Positions count UTF-16 characters, and the unsafe casts compare
    /// two or four characters in one read.
    /// </summary>
    internal static unsafe IPV_6_DHCP_SERVER_CONFIGURATION ReadXml( global::Native.XmlStreamScanner sc, out bool bScanEndTag )
    {
      IPV_6_DHCP_SERVER_CONFIGURATION x = new IPV_6_DHCP_SERVER_CONFIGURATION();
      // These flags record whether S and T have already been read, so that a second S or T in the
      // same start tag can be reported as a duplicate.
      bool bS = false;
      bool bT = false;
      // Loops over the attributes until the start tag ends with '>' or '/>'. Any other text goes
      // to HandleScanError, and the loop continues for as long as that call returns.
      for (;;)
      {
        sc.SetScanPosition();
        // At least two characters must be readable before the 32-bit read below, which covers two
        // characters.
        sc.EnsureLookahead( 2 );
        sc.sCurrent = "S";
        // One 32-bit read compares the next two characters with the pair named in the trailing
        // comment. On a match, the two characters are skipped and the quoted value is read.
        if (*(uint*)(sc.pXml + sc.iPos) == 3997779u)	// S=
        {
          sc.iPos += 2;
          // Reaching this a second time means S appears twice, which throws DuplicateTagFound with
          // the scanner's current line.
          if (bS)
            throw new _xh.XmlScanException( _xh.Error.DuplicateTagFound, "S", sc.sLine );
          x.m_S = sc.ScanAttributeValue();
          bS = true;
        }
        else
        {
          // sCurrent names the attribute now being tried. It is set before each test and cleared
          // once the attribute loop ends.
          sc.sCurrent = "T";
          if (*(uint*)(sc.pXml + sc.iPos) == 3997780u)	// T=
          {
            sc.iPos += 2;
            // The same duplicate rule as for S. The flag is set only after a successful read.
            if (bT)
              throw new _xh.XmlScanException( _xh.Error.DuplicateTagFound, "T", sc.sLine );
            x.m_T = sc.ScanAttributeValue();
            bT = true;
          }
          else
          if (
            (*(ushort*)(sc.pXml + sc.iPos) == '>')
            || (*(ushort*)(sc.pXml + sc.iPos) == '/' && *(ushort*)(sc.pXml + sc.iPos + 1) == '>')
          )
            break;
          else
            sc.HandleScanError();
        }
      }
      sc.sCurrent = null;
      // A plain '>' means content follows, so the children must be scanned and the caller must
      // later match the closing tag. The '>' is consumed here.
      bScanEndTag = true;
      if (*(ushort*)(sc.pXml + sc.iPos) == '>')
        sc.iPos += 1;
      else
        bScanEndTag = sc.ScanEmptyTagEnd();

      // When the start tag was self-closing, every child is skipped and all fields stay null.
      if (bScanEndTag)
      {
        // Each child block below follows one pattern. It fixes the scan position, pushes the
        // expected name one depth deeper in asTags, and ensures enough lookahead for the
        // comparisons. If the tag matches, it skips the name, lets the child type read its
        // content, and then verifies the closing tag. If the tag does not match, the field stays
        // null and the depth is restored.
        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "DESC";
        // Six characters covers '<', the four name characters read by the 64-bit compare at offset
        // 1, and the character at offset 5 that IsNameEnd checks. That check means a longer name
        // starting with the same characters is not taken.
        sc.EnsureLookahead( 6 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'C'
              && *(long*)(sc.pXml + sc.iPos + 1) == 18859179926421572
              && sc.IsNameEnd( 5 )	// <DESC
        )
        {
          // Skipping five characters leaves the scanner just after the name, which is where the
          // child's ReadXml expects to start.
          sc.iPos += 5;
          x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml( sc, out bool bEndTag );
          // bEndTag is true only when the child's start tag ended with '>' (or ScanEmptyTagEnd
          // said so), so only then is a closing tag required.
          if (bEndTag)
          {
            // Seven characters covers the two-character opener, the four name characters at
            // offsets 2 to 5, and the character at offset 6 tested for '>'.
            sc.EnsureLookahead( 7 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 18859179926421572	// DESC
            )
              sc.EndTagError( "DESC" );
            sc.iPos += 6;
            // A '>' directly after the name is consumed at once. Anything else is left to
            // ScanTagClose to finish the closing tag.
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        // The depth is restored whether or not the child was present, so later blocks push their
        // names at the same level.
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "CATEGORY";
        // The name has eight characters, covered by the 64-bit reads at offsets 1 and 5. With '<'
        // before it and the IsNameEnd character after it, that makes 10.
        sc.EnsureLookahead( 10 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'E'
              && *(long*)(sc.pXml + sc.iPos + 1) == 19422134174548035
              && *(long*)(sc.pXml + sc.iPos + 5) == 25051625119744071
              && sc.IsNameEnd( 9 )	// <CATEGORY
        )
        {
          sc.iPos += 9;
          x.m_CATEGORY = CATEGORY_STRING.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            // 11 is the two-character opener, plus eight name characters at offsets 2 to 9, plus
            // one for the '>' test.
            sc.EnsureLookahead( 11 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 19422134174548035
                  || *(long*)(sc.pXml + sc.iPos + 6) != 25051625119744071	// CATEGORY
            )
              sc.EndTagError( "CATEGORY" );
            sc.iPos += 10;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "INTRODUCTION";
        // Three 64-bit reads at offsets 1, 5 and 9 cover twelve name characters, so 14 is needed
        // with '<' and the end check.
        sc.EnsureLookahead( 14 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'R'
              && *(long*)(sc.pXml + sc.iPos + 1) == 23081308872638537
              && *(long*)(sc.pXml + sc.iPos + 5) == 18859188516290639
              && *(long*)(sc.pXml + sc.iPos + 9) == 21955387490631764
              && sc.IsNameEnd( 13 )	// <INTRODUCTION
        )
        {
          sc.iPos += 13;
          x.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 15 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 23081308872638537
                  || *(long*)(sc.pXml + sc.iPos + 6) != 18859188516290639
                  || *(long*)(sc.pXml + sc.iPos + 10) != 21955387490631764	// INTRODUCTION
            )
              sc.EndTagError( "INTRODUCTION" );
            sc.iPos += 14;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "ADMIN-DATA";
        // The ten-character name is read as two 64-bit values plus one 32-bit value at offset 9.
        // That reaches offset 10, and IsNameEnd at 11 brings the lookahead to 12.
        sc.EnsureLookahead( 12 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<'
              && *(ushort*)(sc.pXml + sc.iPos + 4) == 'I' && *(long*)(sc.pXml + sc.iPos + 1) == 20548004016816193
              && *(long*)(sc.pXml + sc.iPos + 5) == 18296165546917966
              && *(uint*)(sc.pXml + sc.iPos + 9) == 4259924u
              && sc.IsNameEnd( 11 )	// <ADMIN-DATA
        )
        {
          sc.iPos += 11;
          x.m_ADMIN_DATA = ADMIN_DATA.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 13 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 20548004016816193
                  || *(long*)(sc.pXml + sc.iPos + 6) != 18296165546917966
                  || *(uint*)(sc.pXml + sc.iPos + 10) != 4259924u	// ADMIN-DATA
            )
              sc.EndTagError( "ADMIN-DATA" );
            sc.iPos += 12;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "ADDRESS-RANGE-LOWER-BOUND";
        // 25 name characters are read as six 64-bit values at offsets 1 to 24, plus one 16-bit
        // character at 25. With '<' and the IsNameEnd check at 26, that makes 27.
        sc.EnsureLookahead( 27 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'R'
              && *(long*)(sc.pXml + sc.iPos + 1) == 23081240152506433
              && *(long*)(sc.pXml + sc.iPos + 5) == 12666730439704645
              && *(long*)(sc.pXml + sc.iPos + 9) == 19985058358165586
              && *(long*)(sc.pXml + sc.iPos + 13) == 22236849580605509
              && *(long*)(sc.pXml + sc.iPos + 17) == 12666726143819863
              && *(long*)(sc.pXml + sc.iPos + 21) == 21955413260828738
              && *(ushort*)(sc.pXml + sc.iPos + 25) == 'D'	// <ADDRESS-RANGE-LOWER-BOUND
              && sc.IsNameEnd( 26 )
        )
        {
          // If the child content fails to parse, the exception from IP6_ADDRESS_STRING.ReadXml
          // leaves this method before the field is assigned.
          sc.iPos += 26;
          x.m_ADDRESS_RANGE_LOWER_BOUND = IP6_ADDRESS_STRING.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 28 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 23081240152506433
                  || *(long*)(sc.pXml + sc.iPos + 6) != 12666730439704645
                  || *(long*)(sc.pXml + sc.iPos + 10) != 19985058358165586
                  || *(long*)(sc.pXml + sc.iPos + 14) != 22236849580605509
                  || *(long*)(sc.pXml + sc.iPos + 18) != 12666726143819863
                  || *(long*)(sc.pXml + sc.iPos + 22) != 21955413260828738
                  || *(ushort*)(sc.pXml + sc.iPos + 26) != 'D'	// ADDRESS-RANGE-LOWER-BOUND
            )
              sc.EndTagError( "ADDRESS-RANGE-LOWER-BOUND" );
            sc.iPos += 27;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "ADDRESS-RANGE-UPPER-BOUND";
        // This tag shares its first three 64-bit values and its last two reads with the
        // lower-bound tag. Only the reads at offsets 13 and 17 tell the two apart, so each bound
        // is assigned only to its own field.
        sc.EnsureLookahead( 27 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'R'
              && *(long*)(sc.pXml + sc.iPos + 1) == 23081240152506433
              && *(long*)(sc.pXml + sc.iPos + 5) == 12666730439704645
              && *(long*)(sc.pXml + sc.iPos + 9) == 19985058358165586
              && *(long*)(sc.pXml + sc.iPos + 13) == 22518363212021829
              && *(long*)(sc.pXml + sc.iPos + 17) == 12666726143819856
              && *(long*)(sc.pXml + sc.iPos + 21) == 21955413260828738
              && *(ushort*)(sc.pXml + sc.iPos + 25) == 'D'	// <ADDRESS-RANGE-UPPER-BOUND
              && sc.IsNameEnd( 26 )
        )
        {
          // This block comes after the lower-bound block, so an upper bound written before the
          // lower bound is not matched here.
          sc.iPos += 26;
          x.m_ADDRESS_RANGE_UPPER_BOUND = IP6_ADDRESS_STRING.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 28 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 23081240152506433
                  || *(long*)(sc.pXml + sc.iPos + 6) != 12666730439704645
                  || *(long*)(sc.pXml + sc.iPos + 10) != 19985058358165586
                  || *(long*)(sc.pXml + sc.iPos + 14) != 22518363212021829
                  || *(long*)(sc.pXml + sc.iPos + 18) != 12666726143819856
                  || *(long*)(sc.pXml + sc.iPos + 22) != 21955413260828738
                  || *(ushort*)(sc.pXml + sc.iPos + 26) != 'D'	// ADDRESS-RANGE-UPPER-BOUND
            )
              sc.EndTagError( "ADDRESS-RANGE-UPPER-BOUND" );
            sc.iPos += 27;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "DEFAULT-GATEWAY";
        // 15 name characters are read as three 64-bit values, one 32-bit value at 13 and one
        // character at 15. With '<' and the end check at 16, that makes 17.
        sc.EnsureLookahead( 17 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'A'
              && *(long*)(sc.pXml + sc.iPos + 1) == 18296174138425412
              && *(long*)(sc.pXml + sc.iPos + 5) == 12666734734213205
              && *(long*)(sc.pXml + sc.iPos + 9) == 19422134174548039
              && *(uint*)(sc.pXml + sc.iPos + 13) == 4259927u
              && *(ushort*)(sc.pXml + sc.iPos + 15) == 'Y'	// <DEFAULT-GATEWAY
              && sc.IsNameEnd( 16 )
        )
        {
          sc.iPos += 16;
          x.m_DEFAULT_GATEWAY = IP6_ADDRESS_STRING.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 18 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 18296174138425412
                  || *(long*)(sc.pXml + sc.iPos + 6) != 12666734734213205
                  || *(long*)(sc.pXml + sc.iPos + 10) != 19422134174548039
                  || *(uint*)(sc.pXml + sc.iPos + 14) != 4259927u
                  || *(ushort*)(sc.pXml + sc.iPos + 16) != 'Y'	// DEFAULT-GATEWAY
            )
              sc.EndTagError( "DEFAULT-GATEWAY" );
            sc.iPos += 17;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "DEFAULT-LEASE-TIME";
        // This tag starts with the same two 64-bit values as the gateway tag. The reads from
        // offset 9 onward decide which of the two fields receives the child.
        sc.EnsureLookahead( 20 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'A'
              && *(long*)(sc.pXml + sc.iPos + 1) == 18296174138425412
              && *(long*)(sc.pXml + sc.iPos + 5) == 12666734734213205
              && *(long*)(sc.pXml + sc.iPos + 9) == 23362702244380748
              && *(long*)(sc.pXml + sc.iPos + 13) == 20548034080079941
              && *(uint*)(sc.pXml + sc.iPos + 17) == 4522061u	// <DEFAULT-LEASE-TIME
              && sc.IsNameEnd( 19 )
        )
        {
          sc.iPos += 19;
          // The TIME_VALUE content is parsed by its own reader. No check on the range of the lease
          // time is made here.
          x.m_DEFAULT_LEASE_TIME = TIME_VALUE.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 21 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 18296174138425412
                  || *(long*)(sc.pXml + sc.iPos + 6) != 12666734734213205
                  || *(long*)(sc.pXml + sc.iPos + 10) != 23362702244380748
                  || *(long*)(sc.pXml + sc.iPos + 14) != 20548034080079941
                  || *(uint*)(sc.pXml + sc.iPos + 18) != 4522061u	// DEFAULT-LEASE-TIME
            )
              sc.EndTagError( "DEFAULT-LEASE-TIME" );
            sc.iPos += 20;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "DNS-SERVER-ADDRESSES";
        // 20 name characters are read as five 64-bit values at offsets 1 to 17. With '<' and the
        // IsNameEnd check at 21, that makes 22.
        sc.EnsureLookahead( 22 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == '-'
              && *(long*)(sc.pXml + sc.iPos + 1) == 12666730439376964
              && *(long*)(sc.pXml + sc.iPos + 5) == 24207200188956755
              && *(long*)(sc.pXml + sc.iPos + 9) == 18296066765094981
              && *(long*)(sc.pXml + sc.iPos + 13) == 19422125584810052
              && *(long*)(sc.pXml + sc.iPos + 17) == 23362719425167443
              && sc.IsNameEnd( 21 )	// <DNS-SERVER-ADDRESSES
        )
        {
          sc.iPos += 21;
          // The DNS list is read whole by its own type, so any number of entries is handled inside
          // that reader and not here.
          x.m_DNS_SERVER_ADDRESSES = IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            sc.EnsureLookahead( 23 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 12666730439376964
                  || *(long*)(sc.pXml + sc.iPos + 6) != 24207200188956755
                  || *(long*)(sc.pXml + sc.iPos + 10) != 18296066765094981
                  || *(long*)(sc.pXml + sc.iPos + 14) != 19422125584810052
                  || *(long*)(sc.pXml + sc.iPos + 18) != 23362719425167443	// DNS-SERVER-ADDRESSES
            )
              sc.EndTagError( "DNS-SERVER-ADDRESSES" );
            sc.iPos += 22;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        sc.SetScanPosition();
        sc.iDepth++;
        sc.asTags[sc.iDepth] = "NETWORK-MASK";
        // Twelve name characters are read in three 64-bit values at offsets 1, 5 and 9. Lookahead
        // 14 also covers '<' and the end check.
        sc.EnsureLookahead( 14 );
        if (*(ushort*)(sc.pXml + sc.iPos) == '<' && *(ushort*)(sc.pXml + sc.iPos + 4) == 'W'
              && *(long*)(sc.pXml + sc.iPos + 1) == 24488683755601998
              && *(long*)(sc.pXml + sc.iPos + 5) == 12666696079900751
              && *(long*)(sc.pXml + sc.iPos + 9) == 21110979739844685
              && sc.IsNameEnd( 13 )	// <NETWORK-MASK
        )
        {
          sc.iPos += 13;
          x.m_NETWORK_MASK = IP6_ADDRESS_STRING.ReadXml( sc, out bool bEndTag );
          if (bEndTag)
          {
            // 15 is the two-character opener, plus twelve name characters, plus one for the '>'
            // test.
            sc.EnsureLookahead( 15 );
            if (*(uint*)(sc.pXml + sc.iPos) != 3080252	// </
                  || *(long*)(sc.pXml + sc.iPos + 2) != 24488683755601998
                  || *(long*)(sc.pXml + sc.iPos + 6) != 12666696079900751
                  || *(long*)(sc.pXml + sc.iPos + 10) != 21110979739844685	// NETWORK-MASK
            )
              sc.EndTagError( "NETWORK-MASK" );
            sc.iPos += 14;
            if (*(ushort*)(sc.pXml + sc.iPos) == '>')	// ">"
              sc.iPos += 1;
            else
              sc.ScanTagClose();
          }
        }
        sc.iDepth--;

        // After the last child the position is fixed, but this element's own closing tag is left
        // unread. The caller matches it when bScanEndTag is true.
        sc.SetScanPosition();
      }
      else
        sc.SetScanPosition();
      // Fields whose tags were absent or out of order stay at their null defaults.
      return x;
    }
  }
}
