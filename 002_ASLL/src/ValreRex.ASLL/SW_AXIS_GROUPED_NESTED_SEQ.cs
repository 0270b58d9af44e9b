/*
 * Maps an XML sequence of two optional child elements onto two fields: a parameter reference and a
 * data-instance reference. ToXml emits each non-null child through that child's own ToXml. man
 * reads the children back from a shared XmlScanner in a fixed order, handing each child's content
 * to the child type's own parser and then checking the matching closing tag itself. The scanner's
 * position and name-stack counter are shared state that every parser here and in the child types
 * advances in turn.
 */
using ValreRex.Xml.Dialects.File_SW_AXIS_GROUPED_NESTED_SEQ;
using System;
using jm = ValreRex.Xml.Helper.XmlStreamWriter;
using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
public partial class SW_AXIS_GROUPED_NESTED_SEQ
{
	#region 9.2 SPEC PARAMS DEFINITION
	#region 9.2.1 public fields

	#region 9.2.1.1 Single Element
	/// <summary>
	/// Set by man only when the AR-PARAMETER child is present; mam writes nothing for it while it
	/// is null.
	/// </summary>
	protected AUTOSAR_PARAMETER_REF m_AR_PARAMETER;
	#endregion
	#region 9.2.1.2 Single Element
	/// <summary>
	/// Set by man only when the MC-DATA-INSTANCE-REF child is present; mam writes nothing for it
	/// while it is null.
	/// </summary>
	protected SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF m_MC_DATA_INSTANCE_REF;
	#endregion

	#endregion
	#region 9.2.2 public properties
	#region 9.2.2.1 Single Element
	public AUTOSAR_PARAMETER_REF AR_PARAMETER
	{
		get
		{
			return m_AR_PARAMETER;
		}
		set
		{
			m_AR_PARAMETER = value;
		}
	}
	#endregion
	#region 9.2.2.2 Single Element
	public SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF MC_DATA_INSTANCE_REF
	{
		get
		{
			return m_MC_DATA_INSTANCE_REF;
		}
		set
		{
			m_MC_DATA_INSTANCE_REF = value;
		}
	}
	#endregion

	#endregion
	#endregion
	#region 9.3 SPEC FUNCTION DECLARATION
	/// <summary>
	/// Writes the children through mam and then appends a '\r','\n' pair; sTag is passed to mam,
	/// which does not use it, so no wrapper element is written here.
	/// </summary>
	public void ToXml(jm sbXml,string sTag)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		mam(sbXml, sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		return ;
	}
	/// <summary>
	/// Children are written in the same order man reads them, AR-PARAMETER first. The second call
	/// passes this class's own type string, so the child's writer leaves out its xsi:type
	/// attribute.
	/// </summary>
	internal void mam(jm sbXml,string sTag)
	{
		if(m_AR_PARAMETER != null)
		{
			m_AR_PARAMETER.ToXml(sbXml,"AR-PARAMETER","AUTOSAR-PARAMETER-REF");
		}
		if(m_MC_DATA_INSTANCE_REF != null)
		{
			m_MC_DATA_INSTANCE_REF.ToXml(sbXml,"MC-DATA-INSTANCE-REF","SW-AXIS-GROUPED_NESTED_SEQMC-DATA-INSTANCE-REF");
		}
	}
	/// <summary>
	/// Returns null when neither child matched, so an empty sequence yields null rather than an
	/// empty object. bScanEndTag is always false on return.
	/// </summary>
	internal static unsafe SW_AXIS_GROUPED_NESTED_SEQ man(XmlScanner bx,out bool bScanEndTag)
	{
		bool bOk;
		SW_AXIS_GROUPED_NESTED_SEQ pFather=new SW_AXIS_GROUPED_NESTED_SEQ();
		 bScanEndTag=false;
		bOk=false;
		System.Exception be=null;
		// Before each child, the name-stack counter is incremented and the expected tag name is
		// stored at that slot. The counter is decremented again after the child, matched or not,
		// so the depth is the same on exit as on entry.
		bx.__n5e747b5623309ecb8547ce49();
		 ++bx.__n422bc3492ff34cb974613531;
		bx.__n47583fe7b7ca5a7c666238e6[bx.__n422bc3492ff34cb974613531]="AR-PARAMETER";
		 bx.__n25847212264bcb4a2fbc2383(14);
		 // Compares the next characters of the scanner's UTF-16 buffer against fixed constants, 16
		 // bits at a time for the first two and then four characters per 64-bit read. The ORed
		 // differences are zero only when every chunk matches. The scanner call with 13 must also
		 // succeed.
		 if (*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==60 && *(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2))==65 && ((*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2)))-22518191415754817L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+5)*2)))-21673852384968769L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+9)*2)))-23081244448522309L)==0 && bx.__nc8d19c0233e2ff22d8e08c18(13))
		 {
		 // Skips the 13 matched characters, so the child parser starts right after them.
		 bx.__nfbf985a0b409cfd823ca7453 += 13;
		 bOk=true;
		 {
			bool bScanEndSubTag;
			// The child parser reports through bScanEndSubTag whether its element has a closing
			// tag; that closing tag is checked only when it does.
			pFather.m_AR_PARAMETER=AUTOSAR_PARAMETER_REF.aty(bx,out bScanEndSubTag);
			 if(bScanEndSubTag)
				 {
					 bx.__n25847212264bcb4a2fbc2383(15);
					 // The closing tag is checked as one 32-bit read plus three 64-bit reads, 14
					 // characters in all. Any mismatch calls the scanner's handler with the tag
					 // name.
					 if (((*(uint*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))-3080252|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+2)*2)))-22518191415754817L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+6)*2)))-21673852384968769L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+10)*2)))-23081244448522309L)!=0) {bx.__ne0e72642323c3b9944a1ee93("AR-PARAMETER");}
					 bx.__nfbf985a0b409cfd823ca7453 += 14;
					 // After the 14 characters, a 62 is consumed directly; any other character
					 // goes to the scanner's fallback call.
					 if (*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==62)
						 bx.__nfbf985a0b409cfd823ca7453++;
					 else
						bx.__nf4a8642634f5dd9ed1159f35();
				 }
		 }
		}
	 // Pops the AR-PARAMETER slot. Because the first block is never revisited, an AR-PARAMETER
	 // that follows MC-DATA-INSTANCE-REF is not read here.
	 --bx.__n422bc3492ff34cb974613531;
	 bx.__n5e747b5623309ecb8547ce49();
		 ++bx.__n422bc3492ff34cb974613531;
		bx.__n47583fe7b7ca5a7c666238e6[bx.__n422bc3492ff34cb974613531]="MC-DATA-INSTANCE-REF";
		 bx.__n25847212264bcb4a2fbc2383(22);
		 // Same pattern as the first child, with a 21-character opening match and a 22-character
		 // closing match.
		 if (*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==60 && *(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2))==77 && ((*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+1)*2)))-19140491694243917L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+5)*2)))-12666653130358849L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+9)*2)))-23644254531092553L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+13)*2)))-19422061160955969L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+17)*2)))-19703544727863341L)==0 && bx.__nc8d19c0233e2ff22d8e08c18(21))
		 {
		 bx.__nfbf985a0b409cfd823ca7453 += 21;
		 bOk=true;
		 {
			bool bScanEndSubTag;
		// The child parser always returns an object, so the field is set whenever the opening tag
		// matched.
		pFather.m_MC_DATA_INSTANCE_REF=SW_AXIS_GROUPED_NESTED_SEQMC_DATA_INSTANCE_REF.mal(bx,out bScanEndSubTag);
			 if(bScanEndSubTag)
				 {
					 bx.__n25847212264bcb4a2fbc2383(23);
					 if (((*(uint*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2)))-3080252|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+2)*2)))-19140491694243917L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+6)*2)))-12666653130358849L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+10)*2)))-23644254531092553L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+14)*2)))-19422061160955969L|(*(long*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453+18)*2)))-19703544727863341L)!=0) {bx.__ne0e72642323c3b9944a1ee93("MC-DATA-INSTANCE-REF");}
					 bx.__nfbf985a0b409cfd823ca7453 += 22;
					 if (*(ushort*)((nint)bx.__nc02178d24f5ed778c06f45b1+(nint)((bx.__nfbf985a0b409cfd823ca7453)*2))==62)
						 bx.__nfbf985a0b409cfd823ca7453++;
					 else
						bx.__nf4a8642634f5dd9ed1159f35();
				 }
		 }
		}
	 --bx.__n422bc3492ff34cb974613531;
	 bx.__n5e747b5623309ecb8547ce49();
		// bOk is true if either child matched. be is never assigned in this method, so the next
		// branch is not taken.
		if(bOk == false)
		{
			 return null;
		}
		else if (be!=null)
		{
			throw be;
		}
		return pFather;
	}
	#endregion
}
}
