/*
 * Converts one P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF element between its XML
 * text and an object that holds S and T attribute values plus three child references: an optional
 * root context reference, a list of context component references and an optional target reference.
 * Writing goes from ToXml through __n2db1beb22c24b1d2b270bcc3, which emits the start tag and
 * attributes and then hands each non-null child to its own ToXml. Reading goes from FromXml, which
 * opens an XmlScanner on the string, into jcd. jcd walks the scanner's character buffer through a
 * shared position field, hands each recognised child to jca, jcb or jcc on the child type, and
 * then checks that child's closing tag. While a child is being read, its name is pushed onto the
 * scanner's name array at a depth index, and the index is lowered again afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
#pragma warning disable CS1591

namespace ValreRex.ASLL
{
	public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF : ARObjectBase
	{
		// Elements
		protected P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF;
		/// <summary>
		/// Stays null until the first CONTEXT-SW-COMPONENT-PROTOTYPE-REF child is read, so null and
		/// an empty list both mean that no such child is written.
		/// </summary>
		protected List<P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
		protected P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF m_TARGET_P_PORT_PROTOTYPE_REF;
		// Properties
		public P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
		{
			get { return m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF; }
			set { m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF = value; }
		}
		/// <summary>
		/// Null entries in an assigned list are allowed; the writer skips them instead of failing.
		/// </summary>
		public List<P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF
		{
			get { return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF; }
			set { m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value; }
		}
		public P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF TARGET_P_PORT_PROTOTYPE_REF
		{
			get { return m_TARGET_P_PORT_PROTOTYPE_REF; }
			set { m_TARGET_P_PORT_PROTOTYPE_REF = value; }
		}

		/// <summary>
		/// Checks its arguments, writes the element, then ends the output line. An empty tag name
		/// is rejected in the same way as a null one, because the tag is written verbatim into both
		/// the start tag and the closing call.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			#region Argument handling
			if (sbXml == null)
				throw new ValreRex.Xml.Helper.XmlExportException(Xml.Helper.Error.NullArgument, "sbXml");
			if (sTag == null || sTag.Length == 0)
				throw new ValreRex.Xml.Helper.XmlExportException(Xml.Helper.Error.NullArgument, "sTag");
			#endregion

			// The internal writer does no argument checks, so it relies on the checks above having
			// already passed.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The line break comes after the whole element, including its children and closing
			// tag, so each exported element ends on its own line.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Reserves space first, then writes the start tag, any attributes, each present child in a
		/// fixed order and finally the closing call for sTag.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
		{
			#region Memory allocation
			// Estimates the output length from the tag length, 8 per character of S and T, and
			// fixed amounts for the markup. For example, a 5-character tag, no S and a 3-character
			// T give 5+5+5+0+5+24+56+12 = 112.
			int nLength = 5 +  sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 56 + 12;
			// The writer receives the estimate as an unsigned count; the sum stays non-negative
			// because every term is a length or a positive constant.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			#endregion

			#region Element
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type is written explicitly whenever the caller's sType differs from this
			// element's own type name. A null sType therefore also causes xsi:type to be emitted.
			if (sType != "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF")
			{
				sbXml.Append(" xsi:type=\"P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF\"");
			}
			// S and T are written only when set, and their text goes through AppendEscaped, so
			// special characters in the values do not break the attribute quoting.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
				// The start tag is always ended with '>' and a line break here, even when all
				// three children are absent.
				sbXml.Append('>', '\r', '\n');
				// Each child receives its element name and its own type name as sType, so the
				// child's comparison matches and it writes no xsi:type.
				if (m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF != null)
					m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF.ToXml(sbXml,"CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF","P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF");
				if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
				{
                    // Entries are written in list order, and the reader rebuilds the list in
                    // document order, so the sequence survives a round trip.
                    foreach(P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF obj in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF)
                        if (obj != null)
                            obj.ToXml(sbXml,"CONTEXT-SW-COMPONENT-PROTOTYPE-REF","P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
				}
				// The target is written last, which matches the order in which jcd looks for the
				// children. Writing the children in a different order would make the reader miss
				// them.
				if (m_TARGET_P_PORT_PROTOTYPE_REF != null)
					m_TARGET_P_PORT_PROTOTYPE_REF.ToXml(sbXml,"TARGET-P-PORT-PROTOTYPE-REF","P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF");
				// Closes the element named sTag after all children, so the closing name always
				// matches the start tag written above.
				sbXml.__n6d83278b37037cb5896dce68(sTag);
			#endregion
		}

		/// <summary>
		/// Parses a string whose root is this element type. Only the returned object is passed
		/// back; the end-tag flag from jcd is discarded.
		/// </summary>
		public static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF FromXml(string sXml)
		{
			#region Argument handling
			if (sXml == null)
				throw new ValreRex.Xml.Helper.XmlScanException(Error.NullArgument, "sXml");
			#endregion

			// The scanner is created for this element's name with a false flag and is disposed
			// when parsing returns or throws.
			using (XmlScanner xsScanner = new XmlScanner(sXml, "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF", false))
				return jcd(xsScanner, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects the scanner to stand just after the element name in the start tag. It reads the
		/// attributes, then the children in the order root context, any number of context component
		/// references, and target. bScanEndTag tells the caller whether the caller still has to
		/// consume a closing tag.
		/// </summary>
		internal static unsafe P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF jcd(XmlScanner s, out bool bScanEndTag)
		{
            P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF ret = new P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF();

			#region Parse attributes
            // These flags make a second S or second T attribute an error instead of letting it
            // silently overwrite the first value.
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // attribute S
                s.__n25847212264bcb4a2fbc2383(2);
                // _Rule names the attribute being tried while its characters are compared, and it
                // is reset to null once attribute parsing ends.
                s._Rule = "S";
                // Reads the two characters at the position as one 32-bit value and compares them
                // with a fixed value; on a match, the position steps past both characters.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // A repeated S throws XmlScanException with DuplicateAttribute, the attribute
                    // name and a value from the scanner.
                    if (bS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    // The value is read from the position just after the matched characters and
                    // stored directly on the new object.
                    ret.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                // attribute T
                s._Rule = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    ret.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                // Attribute parsing stops at '>' or at the two-character sequence '/' followed by
                // '>'. The position is left on that character so that the content step below can
                // tell the two cases apart.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>')
                    break;
                // Any other text at the position is passed to this scanner call, after which the
                // loop tries S, T and the tag end again.
                s.__n81a45d805e05f83160c284ff();
            }
            #endregion

			#region Pars content
            s._Rule = null;
            bScanEndTag = true;
            // '>' means the element has content, so the position steps past it and bScanEndTag
            // stays true. Otherwise the position is on the '/' of '/>', and the scanner call
            // decides the flag.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
			// Children are looked for only when the start tag was not closed in a form that the
			// call above reported as final.
			if (bScanEndTag)
            {
                // Element CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF";
                // Match element name

                s.__n25847212264bcb4a2fbc2383(56);
                // A match requires '<', the character at offset 9 to be 'R', the fixed-value
                // comparisons all giving zero, and the scanner check with 55 to pass. The 55 is
                // '<' plus the 54-character name, and offset 9 is the first character after the
                // 'CONTEXT-' prefix that this name shares with CONTEXT-SW-COMPONENT-PROTOTYPE-REF.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) == 'R' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23644233056321603 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666734734999621 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644237351288914 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 12666747619573805 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23362788144185411 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 12666726143819860 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 20548029786685508 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 18859016718254151 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) - 22236866762571855 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 37) * 2) - 23644233055666254 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 41) * 2) - 22236875352703021 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 45) * 2) - 25051633709678676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 49) * 2) - 23081141368324176 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 53) * 2) - 4587589) == 0 && s.__nc8d19c0233e2ff22d8e08c18(55))
                {
                    // On a match, moves the position past '<' and the name so that the child
                    // reader starts at that child's attributes.
                    s.__nfbf985a0b409cfd823ca7453 += 55;
    
                    bool bChildScanEndTag;
                    ret.m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF = P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF.jca(s, out bChildScanEndTag);
    
                    // When the child reader reports that the closing tag is still pending, the
                    // closing tag is verified here instead.
                    if (bChildScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(57);
                        // Checks the 56 characters of '</' plus the name. On a mismatch, the
                        // scanner call receives the expected name.
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23644233056321603) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666734734999621) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644237351288914) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 12666747619573805) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23362788144185411) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 12666726143819860) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 20548029786685508) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 18859016718254151) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) - 22236866762571855) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 38) * 2) - 23644233055666254) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 42) * 2) - 22236875352703021) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 46) * 2) - 25051633709678676) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 50) * 2) - 23081141368324176) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 54) * 2) - 4587589)) != 0)
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF");
                        // Steps over '</' plus the 54-character name, then expects '>'; any other
                        // character is passed to the scanner call in the else branch.
                        s.__nfbf985a0b409cfd823ca7453 += 56;
    
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                
                // Element CONTEXT-SW-COMPONENT-PROTOTYPE-REF
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                // Reads consecutive CONTEXT-SW-COMPONENT-PROTOTYPE-REF children until the text at
                // the position no longer starts with that tag. Zero matches leave the list null.
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Match element name

                    s.__n25847212264bcb4a2fbc2383(36); 
                    // Mirrors the single-child test but inverted into a break: 'S' at offset 9
                    // follows the shared 'CONTEXT-' prefix, and 35 is '<' plus the 34-character
                    // name.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) != 'S' || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23644233056321603 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666734734999621 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18859016718843987 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 22236866762571855 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23644233055666254 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 22236875352703021 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 25051633709678676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 23081141368324176 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 33) * 2) - 4587589) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(35))
                        break;
                    s.__nfbf985a0b409cfd823ca7453 += 35;

                    // The list is created only when a first child actually matches, so an element
                    // without these children keeps a null property.
                    if (ret.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null)
                        ret.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new List<P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
                    bool bChildScanEndTag;
                    // Each child is parsed by jcb and appended in document order.
                    ret.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.jcb(s, out bChildScanEndTag));

                    
                    if (bChildScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(37);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23644233056321603) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666734734999621) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18859016718843987) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 22236866762571855) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23644233055666254) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 22236875352703021) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 25051633709678676) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 23081141368324176) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 34) * 2) - 4587589)) != 0)
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                        // Steps past '</' and the 34 name characters; 37 characters were requested
                        // above, which covers these 36 plus the following '>'.
                        s.__nfbf985a0b409cfd823ca7453 += 36;
    
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Drops the spare capacity left by the list's growth once the repeated children
                // are finished.
                if (ret.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
                    ret.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
                // Lowers the depth index raised for the repeated children; this runs even when no
                // child matched.
                s.__n422bc3492ff34cb974613531 -= 1;
                
                // Element TARGET-P-PORT-PROTOTYPE-REF
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-P-PORT-PROTOTYPE-REF";
                // Match element name

                s.__n25847212264bcb4a2fbc2383(29);
                // The target test works the same way: '-' is the character at offset 9, and 28 is
                // '<' plus the 27-character name.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) == '-' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985075538034772 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22518191415885893 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23081287397933101 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23081291690606676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23644237351616591 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 12666670309965913 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 4522066 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 27) * 2) - 70) == 0 && s.__nc8d19c0233e2ff22d8e08c18(28))
                {
                    // After this step, jcc reads the target's attributes and content from the
                    // position just past its name.
                    s.__nfbf985a0b409cfd823ca7453 += 28;
    
                    bool bChildScanEndTag;
                    ret.m_TARGET_P_PORT_PROTOTYPE_REF = P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.jcc(s, out bChildScanEndTag);
    
                    if (bChildScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(30);
                        // Verifies the 29 characters of '</' plus the target name, which is why 30
                        // characters were requested beforehand.
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985075538034772) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22518191415885893) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23081287397933101) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23081291690606676) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23644237351616591) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 12666670309965913) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 4522066) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 28) * 2) - 70)) != 0)
                            s.__ne0e72642323c3b9944a1ee93("TARGET-P-PORT-PROTOTYPE-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 29;
    
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Returns the depth index to its value before the target, so the scanner's name
                // array again ends at this element's level.
                s.__n422bc3492ff34cb974613531 -= 1;
                
                // Runs after all three child checks; children that appear out of the fixed order
                // were not matched by the tests above.
                s.__n5e747b5623309ecb8547ce49();

            }
            else
            {
                // For an element without content, the same scanner call runs without any child
                // being read, so every child field keeps its default.
                s.__n5e747b5623309ecb8547ce49();
			}


			#endregion

			// The returned object holds whatever attributes and children matched. Absent parts
			// remain null rather than causing an error.
			return ret;
		}
	}
}
#pragma warning restore CS1591
