/*
 * Reads and writes one P-PORT-IN-COMPOSITION-INSTANCE-REF element. Its optional S and T attributes
 * are stored on the object, and its two optional child elements are held in the
 * CONTEXT_COMPONENT_REF and TARGET_P_PORT_REF fields. ToXml checks references, writes the start
 * tag and attributes, then writes each non-null child in a fixed order through the child's own
 * ToXml. FromXml scans the attributes, then reads the children in that same order by handing the
 * shared scanner to each child's FromXml. After each child returns, it checks the closing tag the
 * child left behind.
 */
using XmlEnumerable = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REF;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	// <summary>
	// Auto-generated class P_PORT_IN_COMPOSITION_INSTANCE_REF
	// </summary>
	public partial class P_PORT_IN_COMPOSITION_INSTANCE_REF : ARObjectBase
	{
		/// <summary>
		/// Null when the element had no CONTEXT-COMPONENT-REF child; null children are skipped on
		/// output.
		/// </summary>
		protected P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF m_CONTEXT_COMPONENT_REF;
		/// <summary>
		/// Tag CONTEXT-COMPONENT-REF of type P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.
		/// </summary>
		/// <returns>The tag value.</returns>
		public P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF CONTEXT_COMPONENT_REF
		{ get {return m_CONTEXT_COMPONENT_REF;} set{m_CONTEXT_COMPONENT_REF=value;}}

		/// <summary>
		/// Null when absent; written after CONTEXT_COMPONENT_REF, which is the order FromXml tries
		/// them in.
		/// </summary>
		protected P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF m_TARGET_P_PORT_REF;
		/// <summary>
		/// Tag TARGET-P-PORT-REF of type P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.
		/// </summary>
		/// <returns>The tag value.</returns>
		public P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF TARGET_P_PORT_REF
		{ get {return m_TARGET_P_PORT_REF;} set{m_TARGET_P_PORT_REF=value;}}


		/// <summary>
		/// Serialize as tag P-PORT-IN-COMPOSITION-INSTANCE-REF of type P_PORT_IN_COMPOSITION_INSTANCE_REF.
		/// Contained tags serialized as nested tags.
		/// </summary>
		/// <param name="sbXml">Stream to serialize to.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ARId.CheckReferences();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: tag name plus fixed overhead, with eight units per character of S
			// and T. For example, a tag of length 10 with S of 4 characters and no T gives
			// 5+10+5+32+5+34+12 = 103.
			int nLength = (5 + sTag.Length				// <TAG> //
				+ 5 + (m_S!=null ? m_S.Length*8 : 0)		// S="" //
				+ 5 + (m_T!=null ? m_T.Length*8 : 0)		// T="" //

				+ 34 + 12
				);

			sbXml.IncreaseCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type name passed by the caller
			// differs from this class's own type name.
			if(sType!="P-PORT-IN-COMPOSITION-INSTANCE-REF")
				sbXml.Append(" xsi:type=\"P-PORT-IN-COMPOSITION-INSTANCE-REF\"");
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', (char)13, (char)10);
			if(m_CONTEXT_COMPONENT_REF!=null)
				m_CONTEXT_COMPONENT_REF.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF");
			if(m_TARGET_P_PORT_REF!=null)
				m_TARGET_P_PORT_REF.ToXml(sbXml, "TARGET-P-PORT-REF", "P-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-P-PORT-REF");
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Deserialization for an instance of type P_PORT_IN_COMPOSITION_INSTANCE_REF.
		/// </summary>
		/// <param name="sXml">XML string to deserialize from.</param>
		/// <returns>A deserialized instance.</returns>
		public static P_PORT_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml)
		{
			ARId.CheckReferences();
			using(var xml = new XmlEnumerable(sXml, "P-PORT-IN-COMPOSITION-INSTANCE-REF", false))
				return FromXml(xml, out bool bScanEndTag);
		}

		/// <summary>
		/// Shares the scanner with the caller. On return, bScanEndTag tells the caller whether the
		/// element had content, in which case the caller must still check the closing tag, as this
		/// method does for its own children.
		/// </summary>
		internal static unsafe P_PORT_IN_COMPOSITION_INSTANCE_REF FromXml(XmlEnumerable xml, out bool bScanEndTag)
		{
			P_PORT_IN_COMPOSITION_INSTANCE_REF scan = new P_PORT_IN_COMPOSITION_INSTANCE_REF();
			bool bS = false;
			bool bT = false;
			for(;;)
			{
				xml.ScanWhiteSpace();
				// Confirm is given the two characters that the following 32-bit reads cover.
				xml.Confirm(2);
				xml.Tag="S";
				// The attribute name and the following character are read as one 32-bit value; a
				// match advances past both to the quoted value.
				if(*(uint*)(xml.s+xml.i)==0x003D0053) { xml.i+=2; // S="
					// A repeated attribute throws DuplicateTagOrAttribute instead of overwriting
					// the earlier value.
					if(bS) throw new XmlScanException(Error.DuplicateTagOrAttribute, "S", xml.Location);
					scan.m_S=xml.ScanString();
					bS=true;
					continue;
				}
				xml.Tag="T";
				if(*(uint*)(xml.s+xml.i)==0x003D0054) { xml.i+=2; // T="
					if(bT) throw new XmlScanException(Error.DuplicateTagOrAttribute, "T", xml.Location);
					scan.m_T=xml.ScanString();
					bT=true;
					continue;
				}
				// Attributes end at '>' or '/>'; anything else goes to ScanUnexpected.
				if(xml.CharBuffer[xml.i]=='>' || (xml.CharBuffer[xml.i]=='/' && xml.CharBuffer[xml.i+1]=='>')) break;
				xml.ScanUnexpected();
			}

			xml.Tag=null;
			bScanEndTag=true;
			// A plain '>' means content follows; for '/>' the flag comes from ScanEndTag, and when
			// it is false no children are scanned.
			if(xml.CharBuffer[xml.i]=='>') xml.i++;
			else bScanEndTag=xml.ScanEndTag();
			if(bScanEndTag)
			{
				xml.ScanWhiteSpace();
				// The expected child name is pushed on the scanner stack while that child is
				// tried, and popped afterwards.
				xml.StackDepth++;
				xml.Stack[xml.StackDepth]="CONTEXT-COMPONENT-REF";
				// 23 covers '<', the 21-character name and the character after it checked by
				// CheckTagEnd(22).
				xml.Confirm(23);

				// CONTEXT-COMPONENT-REF
				if(xml.CharBuffer[xml.i]=='<' && xml.CharBuffer[xml.i+1]=='C' && (*(long*)(xml.s+xml.i+1)
				-23644233056321603L|*(long*)(xml.s+xml.i+5)
				-12666734734999621L|*(long*)(xml.s+xml.i+9)
				-22518328854511683L|*(long*)(xml.s+xml.i+13)
				-21955344541286479L|*(long*)(xml.s+xml.i+17)
				-19422125583302740L|(0x46-xml.CharBuffer[xml.i+21]))==0 && xml.CheckTagEnd(22)) // <CONTEXT-COMPONENT-REF
				{
					// Skips '<' plus the 21 name characters, leaving the scanner at the child's
					// attributes.
					xml.i+=22;
					scan.m_CONTEXT_COMPONENT_REF=P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXml(xml, out bool bChildEndTag);
					// When the child had content, its closing tag is compared in blocks the same
					// way, and a mismatch calls UnexpectedTag. After the 23 characters of '</' and
					// the name, a '>' is consumed, or SkipToTagEnd moves past the rest.
					if(bChildEndTag)
					{
						xml.Confirm(24);
						if((*(uint*)(xml.s+xml.i)-3080252|*(long*)(xml.s+xml.i+2)
						-23644233056321603L|*(long*)(xml.s+xml.i+6)
						-12666734734999621L|*(long*)(xml.s+xml.i+10)
						-22518328854511683L|*(long*)(xml.s+xml.i+14)
						-21955344541286479L|*(long*)(xml.s+xml.i+18)
						-19422125583302740L|(0x46-xml.CharBuffer[xml.i+22]))!=0) xml.UnexpectedTag("CONTEXT-COMPONENT-REF");
						xml.i+=23;
						if(xml.CharBuffer[xml.i]=='>') xml.i++;
						else xml.SkipToTagEnd();
					}
				}
				// If the next tag was not CONTEXT-COMPONENT-REF, nothing was consumed and
				// TARGET-P-PORT-REF is tried at the same position.
				xml.StackDepth--;
				xml.ScanWhiteSpace();

				xml.StackDepth++;
				xml.Stack[xml.StackDepth]="TARGET-P-PORT-REF";
				// Same pattern with the 17-character name: 19 characters confirmed, 18 skipped on
				// a match, and 20 confirmed and 19 skipped for the closing tag.
				xml.Confirm(19);

				// TARGET-P-PORT-REF
				if(xml.CharBuffer[xml.i]=='<' && xml.CharBuffer[xml.i+1]=='T' && (*(long*)(xml.s+xml.i+1)
				-19985075538034772L|*(long*)(xml.s+xml.i+5)
				-22518191415885893L|*(long*)(xml.s+xml.i+9)
				-23081287397933101L|*(long*)(xml.s+xml.i+13)
				-19422125583302740L|(0x46-xml.CharBuffer[xml.i+17]))==0 && xml.CheckTagEnd(18)) // <TARGET-P-PORT-REF
				{
					xml.i+=18;
					scan.m_TARGET_P_PORT_REF=P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.FromXml(xml, out bool bChildEndTag);
					if(bChildEndTag)
					{
						xml.Confirm(20);
						if((*(uint*)(xml.s+xml.i)-3080252|*(long*)(xml.s+xml.i+2)
						-19985075538034772L|*(long*)(xml.s+xml.i+6)
						-22518191415885893L|*(long*)(xml.s+xml.i+10)
						-23081287397933101L|*(long*)(xml.s+xml.i+14)
						-19422125583302740L|(0x46-xml.CharBuffer[xml.i+18]))!=0) xml.UnexpectedTag("TARGET-P-PORT-REF");
						xml.i+=19;
						if(xml.CharBuffer[xml.i]=='>') xml.i++;
						else xml.SkipToTagEnd();
					}
				}
				xml.StackDepth--;
				xml.ScanWhiteSpace();
			}
			else xml.ScanWhiteSpace();
			// Children that were not found stay null.
			return scan;
		}
	}
}
