/*
 * Converts a BSW-ENTRY-RELATIONSHIP element to and from XML text. ToXml writes a start tag with
 * optional S and T attributes, then FROM-REF, TO-REF and BSW-ENTRY-RELATIONSHIP-TYPE children for
 * each field that is not null, then the end tag. FromXml reads the attributes in any order, then
 * the three children in that fixed order, each one optional. All reads go through one shared
 * XmlStreamScanner whose index and element stack advance as each part is read.
 */
using ValreRex.Xml.Dialects.File_BSW_ENTRY_RELATIONSHIP;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class BSW_ENTRY_RELATIONSHIP : ARObjectBase
	{
		protected BSW_ENTRY_RELATIONSHIPFROM_REF m_FROM_REF;
		protected BSW_ENTRY_RELATIONSHIPTO_REF m_TO_REF;
		protected BSW_ENTRY_RELATIONSHIP_ENUM m_BSW_ENTRY_RELATIONSHIP_TYPE;
		public BSW_ENTRY_RELATIONSHIPFROM_REF FROM_REF { get { return( m_FROM_REF ); } set { m_FROM_REF=value; } }
		public BSW_ENTRY_RELATIONSHIPTO_REF TO_REF { get { return( m_TO_REF ); } set { m_TO_REF=value; } }
		public BSW_ENTRY_RELATIONSHIP_ENUM BSW_ENTRY_RELATIONSHIP_TYPE { get { return( m_BSW_ENTRY_RELATIONSHIP_TYPE ); } set { m_BSW_ENTRY_RELATIONSHIP_TYPE=value; } }
		/// <summary>
		/// Appends a line break after the end tag. ToXmlInternal does not add one.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			DebugHelper.Breakpoint(); // ### breakpoint ###
			ToXmlInternal( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Reserves room for eight characters per attribute character. For example, tag "X", S
			// null and T "ab" gives 5+1+5+0+5+16+22+12 = 66.
			int capacity = 
				5 + sTag.Length + 5 + ((m_S!=null) ? (m_S.Length*8) : 0 ) + 5 + ((m_T!=null) ? (m_T.Length*8) : 0 ) + 22 + 12; // sizeof( "<'tag' xsi:type=\"" ) + length( 'tag' ) + sizeof( "\" S=\"" ) + max-expected( length( 'attr' ) ) + sizeof( "\" T=\"" ) + max-expected( length( 'attr' ) ) + sizeof( "BSW-ENTRY-RELATIONSHIP" ) + sizeof( "\">" );
			sbXml.ReserveCapacity( (uint) capacity );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the type expected at this position
			// differs from this class's own type name.
			if( sType != "BSW-ENTRY-RELATIONSHIP" )
			{
				sbXml.Append( ((string) " xsi:type=\"BSW-ENTRY-RELATIONSHIP\"") );
			}
			if( m_S!=null )
			{
				sbXml.Append( ((string) " S=\"") );
				sbXml.AppendXmlEscaped( m_S );
				sbXml.Append( '"' );
			}
			if( m_T!=null )
			{
				sbXml.Append( ((string) " T=\"") );
				sbXml.AppendXmlEscaped( m_T );
				sbXml.Append( '"' );
			}
			// Children follow in the same fixed order that FromXml expects. A null field writes no
			// element.
			sbXml.Append( '>', '\r', '\n' );
			if( m_FROM_REF!=null )
			{
				m_FROM_REF.ToXml( sbXml, "FROM-REF", "BSW-ENTRY-RELATIONSHIPFROM-REF" );
			}
			if( m_TO_REF!=null )
			{
				m_TO_REF.ToXml( sbXml, "TO-REF", "BSW-ENTRY-RELATIONSHIPTO-REF" );
			}
			if( m_BSW_ENTRY_RELATIONSHIP_TYPE!=null )
			{
				m_BSW_ENTRY_RELATIONSHIP_TYPE.ToXml( sbXml, "BSW-ENTRY-RELATIONSHIP-TYPE", "BSW-ENTRY-RELATIONSHIP-ENUM" );
			}
			sbXml.AppendEndTag( sTag );
		}
		public static BSW_ENTRY_RELATIONSHIP FromXml( string sXml )
		{
			DebugHelper.Breakpoint(); // ### breakpoint ###
			using( global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner( sXml, "BSW-ENTRY-RELATIONSHIP", false ) )
			{
				bool bScanEndTag;
				return( FromXml( xs, out bScanEndTag ) );
			}
		}
		/// <summary>
		/// Builds a new object from the scanner's current position. The loop reads attributes until
		/// the start tag ends. A second S or T throws, and any other attribute is skipped. Children
		/// are matched in order, and a missing child leaves its field null.
		/// </summary>
		internal static unsafe BSW_ENTRY_RELATIONSHIP FromXml( global::Native.XmlStreamScanner xs, out bool bScanEndTag )
		{
			BSW_ENTRY_RELATIONSHIP o = new BSW_ENTRY_RELATIONSHIP();
			bool b_r1_1_ = false;
			bool b_r2_2_ = false;
			for(;;)
			{
				xs.SkipJunk();
				xs.Scan( 2 ); xs.m_sExpectedAttribute="S";
				// Reads two characters as one packed value so the attribute name and the character
				// after it are tested together. A match therefore advances the index by 2.
				if( (xs.xmlArray[xs.xmlIndex]|xs.xmlArray[xs.xmlIndex+1]<<16)==0x3d0053u )
				{
					xs.xmlIndex+=2u;
					if( b_r1_1_ )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_INSTANCES_OF_ATTRIBUTE, "S", xs.m_sPrecedingXmlForException );
					}
					o.m_S=xs.ScanAttribValue();
					b_r1_1_=true;
				}
				else
				{
					xs.m_sExpectedAttribute="T";
					if( (xs.xmlArray[xs.xmlIndex]|xs.xmlArray[xs.xmlIndex+1]<<16)==0x3d0054u )
					{
						xs.xmlIndex+=2u;
						if( b_r2_2_ )
						{
							throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_INSTANCES_OF_ATTRIBUTE, "T", xs.m_sPrecedingXmlForException );
						}
						o.m_T=xs.ScanAttribValue();
						b_r2_2_=true;
					}
					else
					{
						if( xs.xmlArray[xs.xmlIndex]==0x3e || xs.xmlArray[xs.xmlIndex]==0x2f && xs.xmlArray[xs.xmlIndex+1]==0x3e )
						{
							break;
						}
						// Skips the value of an attribute that is neither S nor T, then the loop
						// continues.
						xs.ScanToCloseOfAttribValue();
					}
				}
			}
			xs.m_sExpectedAttribute=null;
			bScanEndTag=true;
			// A start tag that closes normally is stepped over. Otherwise the empty-tag path
			// decides whether children and an end tag follow.
			if( xs.xmlArray[xs.xmlIndex]==0x3e )
			{
				xs.xmlIndex+=1;
			}
			else
			{
				bScanEndTag=xs.ScanTerminationOfEmptyTag();
			}
			// When the tag was empty, no children are read and all three child fields stay null.
			if( bScanEndTag )
			{
				// The name is pushed before the test and popped afterwards whether or not it
				// matched, so the stack depth is the same after each child.
				xs.SkipJunk(); xs.intXmlElementStackPointer++; xs.xmlElementStack[xs.intXmlElementStackPointer]="FROM-REF";
				xs.Scan( 10 );
				if( xs.xmlArray[xs.xmlIndex]==0x3c && xs.xmlArray[xs.xmlIndex+1]==0x46 && ((*(long*)(xs.xmlArray+xs.xmlIndex+1)^0x004d004f00520046L)|(*(long*)(xs.xmlArray+xs.xmlIndex+5)^0x004600450052002dL))==0L && xs.CanScan( 9 ) )
				{
					// Skips the opening bracket plus the 8 characters of FROM-REF, 1 + 8 = 9.
					xs.xmlIndex+=9u;
					bool bBalnc;
					o.m_FROM_REF=BSW_ENTRY_RELATIONSHIPFROM_REF.FromXmlP1( xs, out bBalnc );
					// When the child reports true, its end tag is still unread here. It must match
					// or a mismatch is reported, and the closing character is then required.
					if( bBalnc )
					{
						xs.Scan( 11 );
						if( ((*(uint*)(xs.xmlArray+xs.xmlIndex)^0x2f003cu)|(*(long*)(xs.xmlArray+xs.xmlIndex+2)^0x004d004f00520046L)|(*(long*)(xs.xmlArray+xs.xmlIndex+6)^0x004600450052002dL))!=0L )
						{
							xs.ReportScannedXmlMismatch( "FROM-REF" );
						}
						// The end tag's slash and bracket plus the 8 name characters give 10.
						xs.xmlIndex+=10u;
						if( xs.xmlArray[xs.xmlIndex]==0x3e )
						{
							xs.xmlIndex+=1;
						}
						else
						{
							xs.FoundMissingRequiredChildElement();
						}
					}
				}
				xs.intXmlElementStackPointer--;
				xs.SkipJunk(); xs.intXmlElementStackPointer++; xs.xmlElementStack[xs.intXmlElementStackPointer]="TO-REF";
				xs.Scan( 8 );
				if( xs.xmlArray[xs.xmlIndex]==0x3c && xs.xmlArray[xs.xmlIndex+1]==0x54 && ((*(long*)(xs.xmlArray+xs.xmlIndex+1)^0x0052002d004f0054L)|(*(uint*)(xs.xmlArray+xs.xmlIndex+5)^0x00460045u))==0L && xs.CanScan( 7 ) )
				{
					// The opening bracket plus the 6 characters of TO-REF give 7. Its end tag
					// below takes 8.
					xs.xmlIndex+=7u;
					bool bBaltc;
					o.m_TO_REF=BSW_ENTRY_RELATIONSHIPTO_REF.FromXmlP2( xs, out bBaltc );
					if( bBaltc )
					{
						xs.Scan( 9 );
						if( ((*(uint*)(xs.xmlArray+xs.xmlIndex)^0x2f003cu)|(*(long*)(xs.xmlArray+xs.xmlIndex+2)^0x0052002d004f0054L)|(*(uint*)(xs.xmlArray+xs.xmlIndex+6)^0x00460045u))!=0L )
						{
							xs.ReportScannedXmlMismatch( "TO-REF" );
						}
						xs.xmlIndex+=8u;
						if( xs.xmlArray[xs.xmlIndex]==0x3e )
						{
							xs.xmlIndex+=1;
						}
						else
						{
							xs.FoundMissingRequiredChildElement();
						}
					}
				}
				xs.intXmlElementStackPointer--;
				xs.SkipJunk(); xs.intXmlElementStackPointer++; xs.xmlElementStack[xs.intXmlElementStackPointer]="BSW-ENTRY-RELATIONSHIP-TYPE";
				xs.Scan( 29 );
				if( xs.xmlArray[xs.xmlIndex]==0x3c && xs.xmlArray[xs.xmlIndex+1]==0x42 && ((*(long*)(xs.xmlArray+xs.xmlIndex+1)^0x002d005700530042L)|(*(long*)(xs.xmlArray+xs.xmlIndex+5)^0x00520054004e0045L)|(*(long*)(xs.xmlArray+xs.xmlIndex+9)^0x00450052002d0059L)|(*(long*)(xs.xmlArray+xs.xmlIndex+13)^0x004900540041004cL)|(*(long*)(xs.xmlArray+xs.xmlIndex+17)^0x00480053004e004fL)|(*(long*)(xs.xmlArray+xs.xmlIndex+21)^0x0054002d00500049L)|(*(uint*)(xs.xmlArray+xs.xmlIndex+25)^0x00500059u)|(xs.xmlArray[xs.xmlIndex+27]^0x45))==0L && xs.CanScan( 28 ) )
				{
					// The opening bracket plus the 27 characters of BSW-ENTRY-RELATIONSHIP-TYPE
					// give 28. Its end tag below takes 29.
					xs.xmlIndex+=28u;
					bool bBalte;
					o.m_BSW_ENTRY_RELATIONSHIP_TYPE=BSW_ENTRY_RELATIONSHIP_ENUM.FromXmlP1( xs, out bBalte );
					if( bBalte )
					{
						xs.Scan( 30 );
						if( ((*(uint*)(xs.xmlArray+xs.xmlIndex)^0x2f003cu)|(*(long*)(xs.xmlArray+xs.xmlIndex+2)^0x002d005700530042L)|(*(long*)(xs.xmlArray+xs.xmlIndex+6)^0x00520054004e0045L)|(*(long*)(xs.xmlArray+xs.xmlIndex+10)^0x00450052002d0059L)|(*(long*)(xs.xmlArray+xs.xmlIndex+14)^0x004900540041004cL)|(*(long*)(xs.xmlArray+xs.xmlIndex+18)^0x00480053004e004fL)|(*(long*)(xs.xmlArray+xs.xmlIndex+22)^0x0054002d00500049L)|(*(uint*)(xs.xmlArray+xs.xmlIndex+26)^0x00500059u)|(xs.xmlArray[xs.xmlIndex+28]^0x45))!=0L )
						{
							xs.ReportScannedXmlMismatch( "BSW-ENTRY-RELATIONSHIP-TYPE" );
						}
						xs.xmlIndex+=29u;
						if( xs.xmlArray[xs.xmlIndex]==0x3e )
						{
							xs.xmlIndex+=1;
						}
						else
						{
							xs.FoundMissingRequiredChildElement();
						}
					}
				}
				xs.intXmlElementStackPointer--;
				xs.SkipJunk();
			}
			else
			{
				xs.SkipJunk();
			}
			return( o );
		}
	}
}
