/*
 * Serializes and parses an element holding a list of SYMBOL_PROPS children. ToXml writes the open
 * tag, each non-null child through the child's own ToXml, and then the end tag. FromXml wraps the
 * string in a scanner and passes it to FromXml_internal, which hands each matching child start tag
 * to SYMBOL_PROPS.FromXml_internal on the same scanner. Parent and child share the scanner's
 * buffer, current index and depth, so each child must leave the index where the next sibling or
 * the closing tag starts.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES
	{
		/// <summary>
		/// Stays null when parsing found no children, and the writer then emits an empty element.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
		public List<SYMBOL_PROPS> SYMBOL_PROPS
		{ 
			get {return m_SYMBOL_PROPS;}
			set {m_SYMBOL_PROPS=value;}
		}
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			XmlHelperRuntime.EnsureReady();
			ToXml_internal(sbXml,sTag);
			sbXml.Write('\r','\n');
		}
		internal void ToXml_internal(XmlStreamWriter sbXml,string sTag)
		{
			// Capacity hint is the tag length plus five, so a 10-character tag asks for 15.
			int nHintListCapacity=5+sTag.Length;
			sbXml.EnsureCapacity((uint)nHintListCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
			// A null list writes no children, and null entries are skipped.
			if(m_SYMBOL_PROPS!=null){foreach(var v in m_SYMBOL_PROPS){if(v!=null){v.ToXml(sbXml,"SYMBOL-PROPS","SYMBOL-PROPS");}}}
			sbXml.WriteEndTag(sTag);
		}
		public static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES FromXml(string sXml)
		{
			XmlHelperRuntime.EnsureReady();
			using(var xmlFromStringReader=new global::Native.XmlStreamScanner(sXml,"NAMESPACES",false))
			{
				bool bScanEndTag; return FromXml_internal(xmlFromStringReader,out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES FromXml_internal(global::Native.XmlStreamScanner xmlReader, out bool bScanEndTag)
		{
			DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES returnThisObject=new DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES();
						// A '>' right after the tag name means there are no attributes. Otherwise
						// the attribute scan decides, and a false result skips child parsing and
						// returns an empty object.
						bScanEndTag=true;if(xmlReader.pBufferToRead[xmlReader.nCurrentIndex]=='>') {xmlReader.nCurrentIndex+=1;} 
			else {bScanEndTag=xmlReader.ScanEndOfTagWithAttributes();}
			if(bScanEndTag)
			{
				// Pushes the expected child name for the nested parse and is popped again after
				// the loop.
				xmlReader.nCurrentDepth++;xmlReader.arrTagStack[xmlReader.nCurrentDepth]="SYMBOL-PROPS";// prepare recursive call check
				while(true)
				{
					 xmlReader.FindCharOrTagStartOrEndOrCDATA_ifnotfound_exit();
					 xmlReader.EnsureCapacityFromCurrent(14);
					// Checks the upcoming start tag with three 8-byte XOR comparisons against
					// fixed constants. Any mismatch, a wrong leading character, or bReadToRead(13)
					// failing ends the child loop.
					if(xmlReader.pBufferToRead[xmlReader.nCurrentIndex]!='<' || xmlReader.pBufferToRead[xmlReader.nCurrentIndex+1]!='S' || (
					((UInt64)(*(ulong*)(xmlReader.pBufferToRead+(xmlReader.nCurrentIndex+1))))^0x0042004D00590053LU |
					(*(ulong*)(xmlReader.pBufferToRead+(xmlReader.nCurrentIndex+5)))^0x0050002D004C004FLU |
					(*(ulong*)(xmlReader.pBufferToRead+(xmlReader.nCurrentIndex+9)))^0x00530050004F0052LU)!=0 ||!xmlReader.bReadToRead(13)){break;}xmlReader.nCurrentIndex+=13;
					// The list is created lazily, so a parse with no children leaves it null.
					if(returnThisObject.m_SYMBOL_PROPS==null){returnThisObject.m_SYMBOL_PROPS=new List<SYMBOL_PROPS>();}
					bool bScanEndTagChild;
					returnThisObject.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml_internal(xmlReader,out bScanEndTagChild));
					// The child's end tag must come next, or Throw_EndTagError is raised.
					if(bScanEndTagChild)		// rescan to be INSIDE and not outside the outer tag
					{
						xmlReader.EnsureCapacityFromCurrent(15);
						if( ((UInt64)(*(uint*)(xmlReader.pBufferToRead+xmlReader.nCurrentIndex))^0x002F003c |
						(*(ulong*)(xmlReader.pBufferToRead+(xmlReader.nCurrentIndex+2)))^0x0042004D00590053LU |
						(*(ulong*)(xmlReader.pBufferToRead+(xmlReader.nCurrentIndex+6)))^0x0050002D004C004FLU |
						(*(ulong*)(xmlReader.pBufferToRead+(xmlReader.nCurrentIndex+10)))^0x00530050004F0052LU)!=0 ){xmlReader.Throw_EndTagError("SYMBOL-PROPS");}xmlReader.nCurrentIndex+=14;
						if(xmlReader.pBufferToRead[xmlReader.nCurrentIndex]=='>') {xmlReader.nCurrentIndex+=1;} 
						else {xmlReader.ScanEndOfTag();}
					}
				}
				// Releases spare list capacity once all children are read.
				if(returnThisObject.m_SYMBOL_PROPS!=null){returnThisObject.m_SYMBOL_PROPS.TrimExcess();}
				xmlReader.nCurrentDepth--;
				xmlReader.FindCharOrTagStartOrEndOrCDATA_ifnotfound_exit();
			}
			else{xmlReader.FindCharOrTagStartOrEndOrCDATA_ifnotfound_exit();}
			return returnThisObject;
		}
	}
}
