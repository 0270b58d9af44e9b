using ValreRex.Xml.Dialects.File_SHOW_RESOURCE_PAGE_ENUM;
using System.Linq;
using ValreRex.Xml.Helper;
using Snippets = __ne1bf3cb5cc3d292e69c859c8;
namespace ValreRex.ASLL
{
/// <summary>
/// Enumerated class to represent ASLL element SHOW-RESOURCE-PAGE-ENUM.<br/>
/// SHOW_RESOURCE_PAGE_ENUM actviates the display of the resource page.
///
/// </summary>
public class SHOW_RESOURCE_PAGE_ENUM : ARObjectBase
{

	/// <summary>
	/// The variable to store the value of the object
	/// </summary>
	protected SHOW_RESOURCE_PAGE_ENUM__SIMPLE  m_Value;

	/// <summary>
	/// The property to handle content access.
	/// </summary>
	public SHOW_RESOURCE_PAGE_ENUM__SIMPLE Value  { get { return m_Value; }  set { m_Value = value; }  }


	/// <summary>
	/// Produces an XML from an object of type 'SHOW_RESOURCE_PAGE_ENUM'.
	/// </summary>
	/// <param name="sbXml">XML stream buffer to use for XML generation.</param>
	/// <param name="sTag">Tag, that may be used to wrap the information.</param>
	/// <param name="sType">Subelement, overlay, type, etc.</param>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
	}
	internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
	{
		int i_iRemaining = 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+23+12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)i_iRemaining);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		if(sType!="SHOW-RESOURCE-PAGE-ENUM")
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SHOW-RESOURCE-PAGE-ENUM\"");
		if(m_S!=null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
		}
		if(m_T!=null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		if(((int)m_Value)<2)
			sbXml.__nb34cdb7d35bdf9c33b336216(c.e.tp[(int)m_Value]);
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}
	/// <summary>
	/// Produces an object of type 'SHOW_RESOURCE_PAGE_ENUM' from an XML representation.
	/// </summary>
	/// <param name="sXml">XML string to scan for object properties.</param>
	public static SHOW_RESOURCE_PAGE_ENUM FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using(global::Native.XmlStreamScanner i_s=new global::Native.XmlStreamScanner(sXml,"SHOW-RESOURCE-PAGE-ENUM",false))
			return ofd(i_s,out _);
	}
	internal static SHOW_RESOURCE_PAGE_ENUM ofd(global::Native.XmlStreamScanner s,out bool bScanEndTag)
	{
		unsafe
		{
		SHOW_RESOURCE_PAGE_ENUM i_Result=new SHOW_RESOURCE_PAGE_ENUM();
		bool bHasS=false;
		bool bHasT=false;
		uint u;
		for(;;)
		{
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383((uint)2);
			s.__n24ab43d3dfc57203cd8291af="S";
			if(*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997779u)
			{
				s.__nfbf985a0b409cfd823ca7453+=2;
				if(bHasS!=false)throw new XmlScanException(Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);
				i_Result.m_S=s.__n895a7a184db74916e849a5ff();
				bHasS=true;
			}
			else
			{
			s.__n24ab43d3dfc57203cd8291af="T";
			if(*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==3997780u)
			{
				s.__nfbf985a0b409cfd823ca7453+=2;
				if(bHasT!=false)throw new XmlScanException(Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);
				i_Result.m_T=s.__n895a7a184db74916e849a5ff();
				bHasT=true;
			}
			else
			{
			u=*((ushort*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453);
			if(u==(ushort)'>' || (u==(ushort)'/' && *((ushort*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==(ushort)'>'))
				break;
			s.__n81a45d805e05f83160c284ff();
			}}
		}
		s.__n24ab43d3dfc57203cd8291af=null;
		bScanEndTag=true;
		if(u==(ushort)'>')
			s.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag=s.__nfe493f531edc16447b242354();
		if(bScanEndTag)
		{
			s.__n5e747b5623309ecb8547ce49();
			i_Result.m_Value=(SHOW_RESOURCE_PAGE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.tp);
			s.__n5e747b5623309ecb8547ce49();
		}
		else
			s.__n5e747b5623309ecb8547ce49();
		return i_Result;
		}
	}
}
}
