/*
 * Five wrapper classes each hold one enum value plus optional S and T strings, write themselves as
 * a single XML element, and read themselves back from XML text. ToXml calls an internal writer
 * that emits the start tag, an xsi:type attribute when the caller's type name differs, the
 * optional S and T attributes, the enum's text from a lookup table and the end tag, then adds a CR
 * LF pair. FromXml opens a native scanner on the string and passes it to a static reader. The
 * reader loops over attributes, rejects a repeated S or T, and reads the element text back through
 * the same table the writer indexes. A class's writer and reader must therefore share one table,
 * so that an index written maps back to the same enum value.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_NV_ORIENT;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
	#region Class ASLL.NV-BLOCK-NEEDS-RELIABILITY-ENUM
	/// <summary>
	/// Wraps an NV_BLOCK_NEEDS_RELIABILITY_ENUM__SIMPLE value under the type name
	/// "NV-BLOCK-NEEDS-RELIABILITY-ENUM" and converts it to and from text through table c.e.zz.
	/// </summary>
	public class NV_BLOCK_NEEDS_RELIABILITY_ENUM : ARObjectBase
	{
		#region Members
		/// <summary>
		/// A new instance holds the enum's zero value until Value is set or the reader parses
		/// element text. ToXml writes text only while this value, cast to int, is below 3.
		/// </summary>
		protected NV_BLOCK_NEEDS_RELIABILITY_ENUM__SIMPLE m_Value;
		#endregion
		#region Properties
		public NV_BLOCK_NEEDS_RELIABILITY_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}

		}
		#endregion
		#region Serialise

		/// <summary>
		/// Writes the element through the internal writer and then a CR LF pair. The internal
		/// writer adds no line break of its own.
		/// </summary>
		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			__n2db1beb22c24b1d2b270bcc3( sbXml , sTag , sType ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\r' , '\n' ) ;
		}
		internal void __n2db1beb22c24b1d2b270bcc3 ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// The sum is 5 + tag length + 5 + 8 per S character + 5 + 8 per T character + 31 + 12,
			// where 31 is the length of "NV-BLOCK-NEEDS-RELIABILITY-ENUM". For tag "X" with S and
			// T null, that gives 5+1+5+0+5+0+31+12 = 59. The result is passed to the writer as a
			// UInt32 before any text is written.
			int iLength = 5 + sTag . Length + 5 + (m_S != null ? m_S . Length * 8 : 0) + 5 + (m_T != null ? m_T . Length * 8 : 0) + 31 + 12 ;
			sbXml . __n25847212264bcb4a2fbc2383 ( (UInt32) iLength ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
			// The xsi:type attribute is written only when sType differs from this class's own type
			// name. Any other string, null included, adds it.
			if ( sType != "NV-BLOCK-NEEDS-RELIABILITY-ENUM" )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"NV-BLOCK-NEEDS-RELIABILITY-ENUM\"" ) ;
			}
			// S and T are each written only when non-null, so an empty string still produces S="".
			// Their values go through a different writer call than the literal attribute text.
			if ( m_S != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " S=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_S ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			if ( m_T != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " T=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_T ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '>' ) ;
			// Only indices below 3 look up text in c.e.zz. A value of 3 or more leaves the element
			// body empty but still closes the element.
			if ( (int) m_Value < 3 )					{
				sbXml . __nb34cdb7d35bdf9c33b336216 ( c . e . zz [ (int) m_Value ] ) ;
			}
			// The element is closed with the same sTag used to open it.
			sbXml . __n6d83278b37037cb5896dce68 ( sTag ) ;
		}
		/// <summary>
		/// The scanner sits in a using block, so it is disposed even when the reader throws. The
		/// reader's end-tag flag is discarded here.
		/// </summary>
		public static NV_BLOCK_NEEDS_RELIABILITY_ENUM FromXml ( string sXml )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner ( sXml , "NV-BLOCK-NEEDS-RELIABILITY-ENUM" , false ) )				{
				bool bScanEndTag ;
				return ocx ( s , out bScanEndTag ) ;
			}
		}
		/// <summary>
		/// Builds a fresh instance from the scanner's current position. Through bScanEndTag it
		/// reports whether the element body was scanned and the value read.
		/// </summary>
		internal static NV_BLOCK_NEEDS_RELIABILITY_ENUM ocx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		unsafe {
			NV_BLOCK_NEEDS_RELIABILITY_ENUM instance = new NV_BLOCK_NEEDS_RELIABILITY_ENUM();
			// These flags let a second S or T attribute be detected and rejected.
			bool bHasS = false; bool bHasT = false;
			for ( ; ; )
{
// Each pass makes two scanner calls and then records "S" in the scanner field, which is cleared to
// null once the loop ends.
s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af = @"S";
// Compares the 32-bit value at the cursor with the constant marked S. On a match the cursor
// advances by 2 before the value is read.
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997779/*S*/) { s.__nfbf985a0b409cfd823ca7453+=2;
// A repeated S throws XmlScanException with RC_ARGUMENT_RULES, naming "S" and passing a scanner
// value.
if ( bHasS ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "S" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_S = s.__n895a7a184db74916e849a5ff(); bHasS = true; } else {
s.__n24ab43d3dfc57203cd8291af = @"T";
// The T test works like the S test but with its own constant, and it is reached only when S did
// not match.
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997780/*T*/) { s.__nfbf985a0b409cfd823ca7453+=2;
// A repeated T throws the same exception type with "T".
if ( bHasT ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "T" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_T = s.__n895a7a184db74916e849a5ff(); bHasT = true; } else {
 // When neither S nor T matches, the loop breaks on a cursor value of 62 or on the pair 47 then
 // 62. Anything else is passed to another scanner call and the loop goes on.
 if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62 || ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 47 && (*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))) == 62) ) {														break; }s.__n81a45d805e05f83160c284ff();}}}
// The end-tag flag starts as true and stays true on the single 62 path.
s.__n24ab43d3dfc57203cd8291af = null; bScanEndTag = true ;
// On a single 62 the cursor moves one step. On the 47, 62 pair the scanner call below decides the
// flag instead.
if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62) {
s.__nfbf985a0b409cfd823ca7453 += 1 ; }
else {
bScanEndTag = s.__nfe493f531edc16447b242354(); }
			// When the flag is true, the body is read by matching against c.e.zz, the table ToXml
			// indexes, and the result is cast to the enum. Otherwise m_Value keeps its zero
			// default.
			if ( bScanEndTag )			{
				s.__n5e747b5623309ecb8547ce49 ( ) ;				instance.m_Value = (NV_BLOCK_NEEDS_RELIABILITY_ENUM__SIMPLE) s.__n867158a931035263b7c6a2c1 ( c . e . zz ) ;				s.__n5e747b5623309ecb8547ce49 ( ) ;			}			else			{
				s.__n5e747b5623309ecb8547ce49 ( ) ;			}
			return instance ;
		} }
		#endregion
	}
	#endregion // Class ASLL.NV-BLOCK-NEEDS-RELIABILITY-ENUM

	#region Class ASLL.NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM
	/// <summary>
	/// Same layout as the class above, but for NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM__SIMPLE, with
	/// type name "NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM" and table c.e.aaa.
	/// </summary>
	public class NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM : ARObjectBase
	{
		#region Members
		protected NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM__SIMPLE m_Value;
		#endregion
		#region Properties
		public NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}

		}
		#endregion
		#region Serialise

		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			__n2db1beb22c24b1d2b270bcc3( sbXml , sTag , sType ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\r' , '\n' ) ;
		}
		internal void __n2db1beb22c24b1d2b270bcc3 ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// Here 36 is the length of "NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM". For tag "X" with S
			// = "ab" and T null, the sum is 5+1+5+16+5+0+36+12 = 80.
			int iLength = 5 + sTag . Length + 5 + (m_S != null ? m_S . Length * 8 : 0) + 5 + (m_T != null ? m_T . Length * 8 : 0) + 36 + 12 ;
			sbXml . __n25847212264bcb4a2fbc2383 ( (UInt32) iLength ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
			// The xsi:type attribute is added only when the caller's type name differs from this
			// class's.
			if ( sType != "NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM" )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM\"" ) ;
			}
			if ( m_S != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " S=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_S ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			if ( m_T != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " T=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_T ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '>' ) ;
			// Indices 0 to 2 write text from c.e.aaa, and 3 or more gives an empty body. The
			// reader must use the same table.
			if ( (int) m_Value < 3 )					{
				sbXml . __nb34cdb7d35bdf9c33b336216 ( c . e . aaa [ (int) m_Value ] ) ;
			}
			sbXml . __n6d83278b37037cb5896dce68 ( sTag ) ;
		}
		public static NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM FromXml ( string sXml )
		{
			 // Both this method and ToXml make the same call before doing their own work.
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner ( sXml , "NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM" , false ) )				{
				bool bScanEndTag ;
				return ocy ( s , out bScanEndTag ) ;
			}
		}
		/// <summary>
		/// Parses S, T and the body the same way as the reader above, rejecting a repeated S or T
		/// with XmlScanException.
		/// </summary>
		internal static NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM ocy(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		unsafe {
			NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM instance = new NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM();
			bool bHasS = false; bool bHasT = false;
			for ( ; ; )
{
s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af = @"S";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997779/*S*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasS ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "S" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_S = s.__n895a7a184db74916e849a5ff(); bHasS = true; } else {
s.__n24ab43d3dfc57203cd8291af = @"T";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997780/*T*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasT ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "T" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_T = s.__n895a7a184db74916e849a5ff(); bHasT = true; } else {
 // The attribute loop stops only on 62 or 47 then 62. Other input goes to a scanner call before
 // the next pass.
 if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62 || ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 47 && (*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))) == 62) ) {														break; }s.__n81a45d805e05f83160c284ff();}}}
s.__n24ab43d3dfc57203cd8291af = null; bScanEndTag = true ;
if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62) {
s.__nfbf985a0b409cfd823ca7453 += 1 ; }
else {
// On the 47, 62 path the scanner's result decides whether the body is read.
bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if ( bScanEndTag )			{
				// The body is matched against c.e.aaa. When the flag is false, the value keeps its
				// zero default.
				s.__n5e747b5623309ecb8547ce49 ( ) ;				instance.m_Value = (NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM__SIMPLE) s.__n867158a931035263b7c6a2c1 ( c . e . aaa ) ;				s.__n5e747b5623309ecb8547ce49 ( ) ;			}			else			{
				s.__n5e747b5623309ecb8547ce49 ( ) ;			}
			return instance ;
		} }
		#endregion
	}
	#endregion // Class ASLL.NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM

	#region Class ASLL.OBD-RATIO-CONNECTION-KIND-ENUM
	/// <summary>
	/// Same layout again for OBD_RATIO_CONNECTION_KIND_ENUM__SIMPLE, with type name
	/// "OBD-RATIO-CONNECTION-KIND-ENUM" and table c.e.aab.
	/// </summary>
	public class OBD_RATIO_CONNECTION_KIND_ENUM : ARObjectBase
	{
		#region Members
		protected OBD_RATIO_CONNECTION_KIND_ENUM__SIMPLE m_Value;
		#endregion
		#region Properties
		public OBD_RATIO_CONNECTION_KIND_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}

		}
		#endregion
		#region Serialise

		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			__n2db1beb22c24b1d2b270bcc3( sbXml , sTag , sType ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\r' , '\n' ) ;
		}
		internal void __n2db1beb22c24b1d2b270bcc3 ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// Here 30 is the length of "OBD-RATIO-CONNECTION-KIND-ENUM". With tag "X" and no S or
			// T, the sum is 5+1+5+5+30+12 = 58.
			int iLength = 5 + sTag . Length + 5 + (m_S != null ? m_S . Length * 8 : 0) + 5 + (m_T != null ? m_T . Length * 8 : 0) + 30 + 12 ;
			sbXml . __n25847212264bcb4a2fbc2383 ( (UInt32) iLength ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
			if ( sType != "OBD-RATIO-CONNECTION-KIND-ENUM" )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"OBD-RATIO-CONNECTION-KIND-ENUM\"" ) ;
			}
			if ( m_S != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " S=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_S ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			if ( m_T != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " T=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_T ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '>' ) ;
			// This enum writes text only for indices 0 and 1. Any value of 2 or more gives an
			// empty body.
			if ( (int) m_Value < 2 )					{
				sbXml . __nb34cdb7d35bdf9c33b336216 ( c . e . aab [ (int) m_Value ] ) ;
			}
			sbXml . __n6d83278b37037cb5896dce68 ( sTag ) ;
		}
		public static OBD_RATIO_CONNECTION_KIND_ENUM FromXml ( string sXml )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			// The scanner is built with this class's type name and false, then disposed once the
			// reader returns or throws.
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner ( sXml , "OBD-RATIO-CONNECTION-KIND-ENUM" , false ) )				{
				bool bScanEndTag ;
				return ocz ( s , out bScanEndTag ) ;
			}
		}
		/// <summary>
		/// Uses the same attribute loop, duplicate checks and end-tag handling as the readers
		/// above.
		/// </summary>
		internal static OBD_RATIO_CONNECTION_KIND_ENUM ocz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		unsafe {
			OBD_RATIO_CONNECTION_KIND_ENUM instance = new OBD_RATIO_CONNECTION_KIND_ENUM();
			bool bHasS = false; bool bHasT = false;
			for ( ; ; )
{
s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af = @"S";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997779/*S*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasS ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "S" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_S = s.__n895a7a184db74916e849a5ff(); bHasS = true; } else {
s.__n24ab43d3dfc57203cd8291af = @"T";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997780/*T*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasT ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "T" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_T = s.__n895a7a184db74916e849a5ff(); bHasT = true; } else {
 // The loop exits only on the 62 or 47, 62 patterns. Anything else goes to another scanner call.
 if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62 || ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 47 && (*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))) == 62) ) {														break; }s.__n81a45d805e05f83160c284ff();}}}
s.__n24ab43d3dfc57203cd8291af = null; bScanEndTag = true ;
if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62) {
s.__nfbf985a0b409cfd823ca7453 += 1 ; }
else {
bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if ( bScanEndTag )			{
				// The value is read through c.e.aab, the table ToXml indexes, so a written index
				// reads back as the same value.
				s.__n5e747b5623309ecb8547ce49 ( ) ;				instance.m_Value = (OBD_RATIO_CONNECTION_KIND_ENUM__SIMPLE) s.__n867158a931035263b7c6a2c1 ( c . e . aab ) ;				s.__n5e747b5623309ecb8547ce49 ( ) ;			}			else			{
				s.__n5e747b5623309ecb8547ce49 ( ) ;			}
			return instance ;
		} }
		#endregion
	}
	#endregion // Class ASLL.OBD-RATIO-CONNECTION-KIND-ENUM

	#region Class ASLL.OPERATION-CYCLE-TYPE-ENUM
	public partial class OPERATION_CYCLE_TYPE_ENUM : ARObjectBase
	{
		#region Members
		/// <summary>
		/// A new instance holds zero here until set or parsed. ToXml writes text only for values
		/// below 6.
		/// </summary>
		protected OPERATION_CYCLE_TYPE_ENUM__SIMPLE m_Value;
		#endregion
		#region Properties
		public OPERATION_CYCLE_TYPE_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}

		}
		#endregion
		#region Serialise

		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			__n2db1beb22c24b1d2b270bcc3( sbXml , sTag , sType ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\r' , '\n' ) ;
		}
		internal void __n2db1beb22c24b1d2b270bcc3 ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// Here 25 is the length of "OPERATION-CYCLE-TYPE-ENUM". For tag "AB" with S and T
			// null, the sum is 5+2+5+0+5+0+25+12 = 54.
			int iLength = 5 + sTag . Length + 5 + (m_S != null ? m_S . Length * 8 : 0) + 5 + (m_T != null ? m_T . Length * 8 : 0) + 25 + 12 ;
			sbXml . __n25847212264bcb4a2fbc2383 ( (UInt32) iLength ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
			if ( sType != "OPERATION-CYCLE-TYPE-ENUM" )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"OPERATION-CYCLE-TYPE-ENUM\"" ) ;
			}
			if ( m_S != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " S=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_S ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			if ( m_T != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " T=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_T ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '>' ) ;
			// Six values, 0 to 5, have text in c.e.aac. A value of 6 or more writes an empty body.
			if ( (int) m_Value < 6 )					{
				sbXml . __nb34cdb7d35bdf9c33b336216 ( c . e . aac [ (int) m_Value ] ) ;
			}
			sbXml . __n6d83278b37037cb5896dce68 ( sTag ) ;
		}
		public static OPERATION_CYCLE_TYPE_ENUM FromXml ( string sXml )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner ( sXml , "OPERATION-CYCLE-TYPE-ENUM" , false ) )				{
				bool bScanEndTag ;
				return oda ( s , out bScanEndTag ) ;
			}
		}
		/// <summary>
		/// Parses attributes and body like the other readers, but uses c.e.aac for the value.
		/// </summary>
		internal static OPERATION_CYCLE_TYPE_ENUM oda(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		unsafe {
			OPERATION_CYCLE_TYPE_ENUM instance = new OPERATION_CYCLE_TYPE_ENUM();
			bool bHasS = false; bool bHasT = false;
			for ( ; ; )
{
s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af = @"S";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997779/*S*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasS ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "S" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_S = s.__n895a7a184db74916e849a5ff(); bHasS = true; } else {
s.__n24ab43d3dfc57203cd8291af = @"T";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997780/*T*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasT ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "T" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_T = s.__n895a7a184db74916e849a5ff(); bHasT = true; } else {
 // Exit conditions for the attribute loop are the same as in the other readers: 62 alone, or 47
 // then 62.
 if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62 || ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 47 && (*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))) == 62) ) {														break; }s.__n81a45d805e05f83160c284ff();}}}
s.__n24ab43d3dfc57203cd8291af = null; bScanEndTag = true ;
if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62) {
s.__nfbf985a0b409cfd823ca7453 += 1 ; }
else {
bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if ( bScanEndTag )			{
				// Reads through c.e.aac only when the end-tag flag is true. Otherwise only the
				// scanner call runs and the value stays zero.
				s.__n5e747b5623309ecb8547ce49 ( ) ;				instance.m_Value = (OPERATION_CYCLE_TYPE_ENUM__SIMPLE) s.__n867158a931035263b7c6a2c1 ( c . e . aac ) ;				s.__n5e747b5623309ecb8547ce49 ( ) ;			}			else			{
				s.__n5e747b5623309ecb8547ce49 ( ) ;			}
			return instance ;
		} }
		#endregion
	}
	#endregion // Class ASLL.OPERATION-CYCLE-TYPE-ENUM

	#region Class ASLL.ORIENT-ENUM
	/// <summary>
	/// Same layout for ORIENT_ENUM__SIMPLE, with type name "ORIENT-ENUM" and table c.e.sz.
	/// </summary>
	public class ORIENT_ENUM : ARObjectBase
	{
		#region Members
		protected ORIENT_ENUM__SIMPLE m_Value;
		#endregion
		#region Properties
		public ORIENT_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}

		}
		#endregion
		#region Serialise

		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			__n2db1beb22c24b1d2b270bcc3( sbXml , sTag , sType ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '\r' , '\n' ) ;
		}
		internal void __n2db1beb22c24b1d2b270bcc3 ( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// Here 11 is the length of "ORIENT-ENUM". With tag "X" and T = "abc", the sum is
			// 5+1+5+0+5+24+11+12 = 63.
			int iLength = 5 + sTag . Length + 5 + (m_S != null ? m_S . Length * 8 : 0) + 5 + (m_T != null ? m_T . Length * 8 : 0) + 11 + 12 ;
			sbXml . __n25847212264bcb4a2fbc2383 ( (UInt32) iLength ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
			// Passing "ORIENT-ENUM" as sType leaves out the xsi:type attribute. Any other value
			// writes it.
			if ( sType != "ORIENT-ENUM" )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " xsi:type=\"ORIENT-ENUM\"" ) ;
			}
			if ( m_S != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " S=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_S ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			if ( m_T != null )					{
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( " T=\"" ) ;
				sbXml . __n3a49d911419a67196df561c9 ( m_T ) ;
				sbXml . __n34ba19e9bfdbd1b774bd8080 ( '"' ) ;
			}
			sbXml . __n34ba19e9bfdbd1b774bd8080 ( '>' ) ;
			// Only indices 0 and 1 have text in c.e.sz. Values of 2 or more leave the element body
			// empty.
			if ( (int) m_Value < 2 )					{
				sbXml . __nb34cdb7d35bdf9c33b336216 ( c . e . sz [ (int) m_Value ] ) ;
			}
			sbXml . __n6d83278b37037cb5896dce68 ( sTag ) ;
		}
		public static ORIENT_ENUM FromXml ( string sXml )
		{
			 d . h . oop . __n27e57941036901c1dd22e0d4 ( ) ;
			using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner ( sXml , "ORIENT-ENUM" , false ) )				{
				bool bScanEndTag ;
				return odb ( s , out bScanEndTag ) ;
			}
		}
		/// <summary>
		/// Same reader logic as the classes above, with duplicate S or T attributes rejected
		/// through XmlScanException.
		/// </summary>
		internal static ORIENT_ENUM odb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		unsafe {
			ORIENT_ENUM instance = new ORIENT_ENUM();
			bool bHasS = false; bool bHasT = false;
			for ( ; ; )
{
s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af = @"S";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997779/*S*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasS ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "S" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_S = s.__n895a7a184db74916e849a5ff(); bHasS = true; } else {
s.__n24ab43d3dfc57203cd8291af = @"T";
if ((*((UInt32 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 3997780/*T*/) { s.__nfbf985a0b409cfd823ca7453+=2;
if ( bHasT ) {
throw new XmlScanException ( Error.RC_ARGUMENT_RULES , "T" , s . __nc56c8504fd170a4b9af90909 ) ;				}
 instance.m_T = s.__n895a7a184db74916e849a5ff(); bHasT = true; } else {
 // Neither attribute matched, so the loop stops on 62 or 47 then 62. Otherwise a scanner call runs
 // before the next pass.
 if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62 || ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 47 && (*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))) == 62) ) {														break; }s.__n81a45d805e05f83160c284ff();}}}
s.__n24ab43d3dfc57203cd8291af = null; bScanEndTag = true ;
if ((*((UInt16 *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) == 62) {
s.__nfbf985a0b409cfd823ca7453 += 1 ; }
else {
bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if ( bScanEndTag )			{
				// The body is matched against c.e.sz, the same table ORIENT_ENUM's writer uses,
				// and the result is cast back to the enum.
				s.__n5e747b5623309ecb8547ce49 ( ) ;				instance.m_Value = (ORIENT_ENUM__SIMPLE) s.__n867158a931035263b7c6a2c1 ( c . e . sz ) ;				s.__n5e747b5623309ecb8547ce49 ( ) ;			}			else			{
				s.__n5e747b5623309ecb8547ce49 ( ) ;			}
			// The instance is returned with whichever of S, T and the value were found. Fields
			// that were absent keep null or zero.
			return instance ;
		} }
		#endregion
	}
	#endregion // Class ASLL.ORIENT-ENUM
}
