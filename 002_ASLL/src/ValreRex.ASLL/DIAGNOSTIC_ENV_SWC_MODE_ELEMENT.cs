/*
 * Serializes and parses one DIAGNOSTIC-ENV-SWC-MODE-ELEMENT XML element. The element has two
 * optional attributes, S and T, and three children: SHORT-NAME, SHORT-NAME-FRAGMENTS and
 * MODE-IREF. ToXml writes the start tag with its attributes and hands each non-null child to that
 * child's own ToXml. __FromXml moves a shared scanner forward and reads attributes until '>' or
 * '/>'. It then matches child tags by comparing raw UTF-16 characters in 16-, 32- or 64-bit reads,
 * passes each child to its type's __FromXml, and checks for the matching end tag. Children are
 * recognised only in the fixed order SHORT-NAME, SHORT-NAME-FRAGMENTS, MODE-IREF; SHORT-NAME is
 * required and the other two may be missing.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_SWC_MODE_ELEMENT;
using ValreRex.Xml.Helper;
using SxML = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	#region Partial classes

	public partial class DIAGNOSTIC_ENV_SWC_MODE_ELEMENT : ARReferrable
	{		
		#region Attributes
		
		/*<DIAGNOSTIC-ENV-SWC-MODE-ELEMENT>
		<SHORT-NAME-FRAGMENTS>
			<SHORT-NAME-FRAGMENT>
				<FRAGMENT>DRY_DWN</FRAGMENT>
				<TAKE-PREFIX>false</TAKE-PREFIX>
			</SHORT-NAME-FRAGMENT>
			<SHORT-NAME-FRAGMENT>
				<FRAGMENT>HNDLR</FRAGMENT>
				<TAKE-PREFIX>true</TAKE-PREFIX>
			</SHORT-NAME-FRAGMENT>
		</SHORT-NAME-FRAGMENTS>
		...
		</DIAGNOSTIC-ENV-SWC-MODE-ELEMENT>*/
		protected DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Holds the parsed SHORT-NAME-FRAGMENTS child; it is null when the input had none, and
		/// then ToXml writes nothing for it.
		/// </summary>
		public DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get{return m_SHORT_NAME_FRAGMENTS;}
			set{m_SHORT_NAME_FRAGMENTS = value;}
		}	
		
		protected P_MODE_IN_SYSTEM_INSTANCE_REF m_MODE_IREF;

		/// <summary>
		/// The MODE-IREF child, parsed as P_MODE_IN_SYSTEM_INSTANCE_REF; it is null when absent
		/// from the input and is then left out of the output.
		/// </summary>
		public P_MODE_IN_SYSTEM_INSTANCE_REF MODE_IREF
		{
			get{return m_MODE_IREF;}
			set{m_MODE_IREF = value;}
		}
		#endregion

		#region ToXml
		/// <summary>
		/// Writes the element and ends its line with CR LF; sType is the type the enclosing context
		/// expects, and it decides whether an xsi:type attribute is needed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Oop.DoNotDeleteSuchMethodIfYouNeedOopMechanism();

			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iBytesTagLength;
			
			// Estimates the buffer space for the start tag so it can be reserved in one call; each
			// attribute value counts eight units per character, and a missing attribute adds only
			// its fixed part.
			iBytesTagLength = 5 + sTag.Length
				 + 5 + (m_S != null ? m_S.Length*8 : 0)
				 + 5 + (m_T != null ? m_T.Length*8 : 0)
				 + 31 + 12; // xsi:type=DIAGNOSTIC-ENV-SWC-MODE-ELEMENT
			sbXml.EnsureAvailableBuffer((uint)(iBytesTagLength));
			
			sbXml.Write('<');
			sbXml.Write(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs, so
			// an element in its default position carries no type annotation.
			if(sType != "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-ENV-SWC-MODE-ELEMENT\"");
			}
			
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttribute(m_S);
				sbXml.Write('"');
			}
			
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttribute(m_T);
				sbXml.Write('"');
			}
			

			// The start tag always ends with '>' and a line break, even when no child follows, so
			// the output never uses the self-closing form.
			sbXml.Write('>', '\r', '\n');

			// Children are written in the same order __FromXml expects them, and a null child is
			// skipped rather than written empty.
			if(m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if(m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_MODE_IREF != null) m_MODE_IREF.ToXml(sbXml, "MODE-IREF", "P-MODE-IN-SYSTEM-INSTANCE-REF");
			
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region FromXml
		/// <summary>
		/// Parses a whole string whose root is this element; the scanner is disposed when parsing
		/// ends, and the end-tag flag is discarded.
		/// </summary>
		public static new DIAGNOSTIC_ENV_SWC_MODE_ELEMENT FromXml(string sXml)
		{
			Oop.DoNotDeleteSuchMethodIfYouNeedOopMechanism();

			using(SxML x = new SxML(sXml, "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT", false))
			{
				return __FromXml(x, out bool bScanEndTag);
			}
		}
		
		/// <summary>
		/// Reads from the scanner's current position, which must be just after the element name; on
		/// return, bScanEndTag tells the caller whether a closing tag follows that it must match.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ENV_SWC_MODE_ELEMENT __FromXml(SxML x, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENV_SWC_MODE_ELEMENT o = new DIAGNOSTIC_ENV_SWC_MODE_ELEMENT();

			// S, T

			bool bFlag_S = false;
			// These flags reject a second S or T on the same start tag with
			// AttributeAlreadyDefined.
			bool bFlag_T = false;
						
			for(;;)
			{
				x.SkipToNextElement();				
				
				// Two characters are made available because each attribute test reads them as one
				// 32-bit value, e.g. 'S' in the low 16 bits and '=' in the high 16 bits for "S=".
				x.EnsureAvailableBuffer(2);
				
				x.sAttributeNamePrevious = "S";
				if(
					*((uint*)(x.pSource + x.nIndex))
					== (((uint)'S') | ((uint)'='  << 16))
					) //  S=
				{
					x.nIndex += 2;

					if(bFlag_S) throw new XmlScanException(Error.AttributeAlreadyDefined, "S", x.Location);

					o.m_S = x.ScanValue();
					
					bFlag_S = true;

				}
				else 
				{
					x.sAttributeNamePrevious = "T";
					if(
						*((uint*)(x.pSource + x.nIndex))
						== (((uint)'T') | ((uint)'='  << 16))
						) //  T=
					{
						x.nIndex += 2;

						if(bFlag_T) throw new XmlScanException(Error.AttributeAlreadyDefined, "T", x.Location);

						o.m_T = x.ScanValue();
						
						bFlag_T = true;					
					}				
					else
					if(
						*((ushort*)(x.pSource + x.nIndex)) == (ushort)'>'
						|| 
						(
						*((ushort*)(x.pSource + x.nIndex)) == (ushort)'/'
						&& *((ushort*)(x.pSource + x.nIndex + 1)) == (ushort)'>'
						)
						)
					{// >  and  />
						break;
					}
					else
					{
						// Any attribute other than S and T is passed over without error; the loop
						// ends only at '>' or '/>'.
						x.SkipUnknownAttribute();
					}
				}
			}
				
			x.sAttributeNamePrevious = null;
				
			// >  or  />
			bScanEndTag = true;
			// A plain '>' means children and an end tag follow; otherwise ScanStartEndTag decides
			// that from the input.
			if(
				*((ushort*)(x.pSource + x.nIndex))
				== (ushort)'>'
				)
			{// only start-tag
				x.nIndex++;
			}
			else
			{
				bScanEndTag = x.ScanStartEndTag();
			}

			
			// Elements list.
			if(bScanEndTag)
			{
				x.SkipToNextElement();

				// The expected child name is pushed on the scanner's tag stack while the child is
				// parsed and popped afterwards; the two children below do the same.
				x.nStackSelf++;
				x.pTags[x.nStackSelf] = "SHORT-NAME";
				// Twelve characters cover the eleven of "<SHORT-NAME" compared below plus one past
				// them.
				x.EnsureAvailableBuffer(12);
				
				// <SHORT-NAME
				if(
					*((ushort*)(x.pSource + x.nIndex))
					== (ushort)'<'
					&&
					*((ulong*)(x.pSource + x.nIndex + 1))
					== (((ulong)'S') | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))
					&&
					*((ulong*)(x.pSource + x.nIndex + 5))
					== (((ulong)'T') | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))
					&&
					*((uint*)(x.pSource + x.nIndex + 9))
					== (((uint)'M') | ((uint)'E' << 16))
					&&
					x.CheckAvailableBuffer(11)
				)
				{
					// Skips '<' and the ten letters of SHORT-NAME, leaving the scanner where
					// IDENTIFIER.__FromXml starts reading.
					x.nIndex += 11;

					bool __bScanEndTag;
					o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.__FromXml(x, out __bScanEndTag);
					if(__bScanEndTag)
					{	
						// Thirteen characters cover the twelve of "</SHORT-NAME" and the '>' read
						// right after them.
						x.EnsureAvailableBuffer(13);
						if(
							*((uint*)(x.pSource + x.nIndex)) != 
							(((uint)'<') | ((uint)'/' << 16))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 2)) != (((ulong)'S') | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 6)) != (((ulong)'T') | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))
							|| 
							*((uint*)(x.pSource + x.nIndex + 10)) != (((uint)'M') | ((uint)'E' << 16)))
						{// <END SHORT-NAME>
							x.ThrowExpectedTagNotFound("SHORT-NAME");
						}

						x.nIndex += 12;

						if(
							*((ushort*)(x.pSource + x.nIndex))
							== (ushort)'>'
							)
						{
							x.nIndex++;
						}
						else
						{
							x.EnsureLastBufferForElement();
						}
					}
				}
				else
				{
					// Unlike the two children below, SHORT-NAME is mandatory: any other tag at
					// this position, including this element's own end tag, raises
					// ExpectedTagNotFound.
					throw new XmlScanException(Error.ExpectedTagNotFound, "SHORT-NAME", x.Location);
				}
				
				x.nStackSelf--;
				

				x.SkipToNextElement();

				x.nStackSelf++;
				x.pTags[x.nStackSelf] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two characters cover the 21 of "<SHORT-NAME-FRAGMENTS" plus one; if any
				// part of the name does not match, the nested ifs fall through and the child stays
				// unset without error.
				x.EnsureAvailableBuffer(22);
			
				
				// <SHORT-NAME-FRAGMENTS
				if(
					*((ushort*)(x.pSource + x.nIndex))
					== (ushort)'<'
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 1))
					== (((ulong)'S') | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 5))
					== (((ulong)'T') | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 9))
					== (((ulong)'M') | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'F' << 48))
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 13))
					== (((ulong)'R') | ((ulong)'A' << 16) | ((ulong)'G' << 32) | ((ulong)'M' << 48))
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 17))
					== (((ulong)'E' << 0) | ((ulong)'N' << 16) | ((ulong)'T' << 32) | ((ulong)'S' << 48))
				)
				if(
					x.CheckAvailableBuffer(21)
				)
				{
					x.nIndex += 21;

					bool __bScanEndTag;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS.__FromXml(x, out __bScanEndTag);
					if(__bScanEndTag)
					{	
						x.EnsureAvailableBuffer(23);
						if(
							*((uint*)(x.pSource + x.nIndex)) != 
							(((uint)'<') | ((uint)'/' << 16))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 2)) != (((ulong)'S') | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 6)) != (((ulong)'T') | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 10)) != (((ulong)'M') | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'F' << 48))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 14)) != (((ulong)'R') | ((ulong)'A' << 16) | ((ulong)'G' << 32) | ((ulong)'M' << 48))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 18)) != (((ulong)'E' << 0) | ((ulong)'N' << 16) | ((ulong)'T' << 32) | ((ulong)'S' << 48)))
						{// <END SHORT-NAME-FRAGMENTS>
							x.ThrowExpectedTagNotFound("SHORT-NAME-FRAGMENTS");
						}

						// Steps past the 22 characters of "</SHORT-NAME-FRAGMENTS"; 23 were
						// ensured above, so the '>' test here has its character.
						x.nIndex += 22;

						if(
							*((ushort*)(x.pSource + x.nIndex))
							== (ushort)'>'
							)
						{
							x.nIndex++;
						}
						else
						{
							x.EnsureLastBufferForElement();
						}
					}
				}
				x.nStackSelf--;

				
				x.SkipToNextElement();

				x.nStackSelf++;
				x.pTags[x.nStackSelf] = "MODE-IREF";
				// MODE-IREF is tested only after the optional SHORT-NAME-FRAGMENTS; 11 characters
				// cover the ten of "<MODE-IREF" plus one.
				x.EnsureAvailableBuffer(11);
			
				
				// <MODE-IREF
				if(
					*((ushort*)(x.pSource + x.nIndex))
					== (ushort)'<'
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 1))
					== (((ulong)'M') | ((ulong)'O' << 16) | ((ulong)'D' << 32) | ((ulong)'E' << 48))
				)
				if(
					*((ulong*)(x.pSource + x.nIndex + 5))
					== (((ulong)'-') | ((ulong)'I' << 16) | ((ulong)'R' << 32) | ((ulong)'E' << 48))
				)
				if(
					*((ushort*)(x.pSource + x.nIndex + 9))
					== (ushort)'F'
				)
				if(
					x.CheckAvailableBuffer(10)
				)
				{
					x.nIndex += 10;

					bool __bScanEndTag;
					o.m_MODE_IREF = ValreRex.ASLL.P_MODE_IN_SYSTEM_INSTANCE_REF.__FromXml(x, out __bScanEndTag);
					if(__bScanEndTag)
					{	
						x.EnsureAvailableBuffer(12);
						if(
							*((uint*)(x.pSource + x.nIndex)) != 
							(((uint)'<') | ((uint)'/' << 16))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 2)) != (((ulong)'M') | ((ulong)'O' << 16) | ((ulong)'D' << 32) | ((ulong)'E' << 48))
							|| 
							*((ulong*)(x.pSource + x.nIndex + 6)) != (((ulong)'-') | ((ulong)'I' << 16) | ((ulong)'R' << 32) | ((ulong)'E' << 48))
							|| 
							*((ushort*)(x.pSource + x.nIndex + 10)) != (ushort)'F')
						{// <END MODE-IREF>
							x.ThrowExpectedTagNotFound("MODE-IREF");
						}

						// Steps past the eleven characters of "</MODE-IREF" to the '>' that closes
						// it.
						x.nIndex += 11;

						if(
							*((ushort*)(x.pSource + x.nIndex))
							== (ushort)'>'
							)
						{
							x.nIndex++;
						}
						else
						{
							x.EnsureLastBufferForElement();
						}
					}
				}
				x.nStackSelf--;

				
				// Returns positioned at the next markup, which the caller expects to be this
				// element's end tag.
				x.SkipToNextElement();

			}
			else
			{
				// For a self-closing start tag no children are read, so in that case SHORT-NAME is
				// not required.
				x.SkipToNextElement();
			}

		
			return o;
		}
		#endregion
	}
	#endregion
}
