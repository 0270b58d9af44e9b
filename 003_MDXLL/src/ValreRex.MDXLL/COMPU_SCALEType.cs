using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_SCALEType;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL {
	public class COMPU_SCALEType : object {
		protected string m_S;
		public string S {
			get { return this.m_S; }
			set { this.m_S = value; }
		}
		protected string m_SI;
		public string SI {
			get { return this.m_SI; }
			set { this.m_SI = value; }
		}
		protected string m_T;
		public string T {
			get { return this.m_T; }
			set { this.m_T = value; }
		}
		protected string m_VIEW;
		public string VIEW {
			get { return this.m_VIEW; }
			set { this.m_VIEW = value; }
		}
		protected SHORT_LABELType m_SHORT_LABEL;
		public SHORT_LABELType SHORT_LABEL {
			get { return this.m_SHORT_LABEL; }
			set { this.m_SHORT_LABEL = value; }
		}
		protected DESCType m_DESC;
		public DESCType DESC {
			get { return this.m_DESC; }
			set { this.m_DESC = value; }
		}
		protected MASKType m_MASK;
		public MASKType MASK {
			get { return this.m_MASK; }
			set { this.m_MASK = value; }
		}
		protected LOWER_LIMITType m_LOWER_LIMIT;
		public LOWER_LIMITType LOWER_LIMIT {
			get { return this.m_LOWER_LIMIT; }
			set { this.m_LOWER_LIMIT = value; }
		}
		protected UPPER_LIMITType m_UPPER_LIMIT;
		public UPPER_LIMITType UPPER_LIMIT {
			get { return this.m_UPPER_LIMIT; }
			set { this.m_UPPER_LIMIT = value; }
		}
		protected COMPU_INVERSE_VALUEType m_COMPU_INVERSE_VALUE;
		public COMPU_INVERSE_VALUEType COMPU_INVERSE_VALUE {
			get { return this.m_COMPU_INVERSE_VALUE; }
			set { this.m_COMPU_INVERSE_VALUE = value; }
		}
		protected object m_Choice;
		public object Choice {
			get { return this.m_Choice; }
			set { this.m_Choice = value; }
		}
		public void ToXml(XmlStreamWriter sbXml,
									string sTag) {
			Initializer.EnsureInitialized();
			this.PartialToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		} // ToXml       
		internal void PartialToXml(XmlStreamWriter sbXml,
									string sTag) {
			int iLength = 5 + sTag.Length + 5 +(((this.m_S == null) ? 0 : this.m_S.Length * 8)) + 6 +(((this.m_SI == null) ? 0 : this.m_SI.Length * 8)) + 5 +(((this.m_T == null) ? 0 : this.m_T.Length * 8)) + 8 +(((this.m_VIEW == null) ? 0 : this.m_VIEW.Length * 8));
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(this.m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			} // if
			if(this.m_SI != null) {
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(this.m_SI);
				sbXml.Append('"');
			} // if
			if(this.m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			} // if
			if(this.m_VIEW != null) {
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(this.m_VIEW);
				sbXml.Append('"');
			} // if
			sbXml.Append('>', '\r', '\n');
			if(this.m_SHORT_LABEL != null)
				this.m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL");
			if(this.m_DESC != null)
				this.m_DESC.ToXml(sbXml, "DESC");
			if(this.m_MASK != null)
				this.m_MASK.ToXml(sbXml, "MASK");
			if(this.m_LOWER_LIMIT != null)
				this.m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT");
			if(this.m_UPPER_LIMIT != null)
				this.m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT");
			if(this.m_COMPU_INVERSE_VALUE != null)
				this.m_COMPU_INVERSE_VALUE.ToXml(sbXml, "COMPU-INVERSE-VALUE");
			if(this.m_Choice is COMPU_CONSTType _COMPU_CONSTType)
				_COMPU_CONSTType.ToXml(sbXml, "COMPU-CONST");
			if(this.m_Choice is COMPU_RATIONAL_COEFFSType _COMPU_RATIONAL_COEFFSType)
				_COMPU_RATIONAL_COEFFSType.ToXml(sbXml, "COMPU-RATIONAL-COEFFS");
			sbXml.AppendEndTag(sTag);
			return;
		} // PartialToXml
		public static COMPU_SCALEType FromXml(string sXml) {
			Initializer.EnsureInitialized();
			using(XmlScanner scanner = new XmlScanner(sXml, "COMPU-SCALEType", false)) {
				return (PartialFromXml(scanner, out bool bScanEndTag));
			} // using
		} // FromXml
		internal static unsafe COMPU_SCALEType PartialFromXml(XmlScanner scanner, out bool bScanEndTag) {
			COMPU_SCALEType self = new COMPU_SCALEType();
			bool bSFound = false;
			bool bSIFound = false;
			bool bTFound = false;
			bool bVIEWFound = false;
			for(;;) {
				scanner.SkipSpace();
				scanner.EnsureLength(5);
				scanner.sElementName = "S";
				#region S
				if(*(uint*)(scanner.pXml + scanner.iXml) == 'S' + ((uint)'=' << 16)) {
					scanner.iXml += 2;
					if(bSFound)
						throw new XmlScanException(Error.DuplicateElement, "S", scanner.sXml);
					self.m_S = scanner.ReadAttributeValue();
					bSFound = true;
					continue;
				} // if attribute name (1 Byte)
				#endregion
				scanner.sElementName = "SI";
				#region SI
				if(*(uint*)(scanner.pXml + scanner.iXml) == 'S' + ((uint)'I' << 16) && *(ushort*)(scanner.pXml + scanner.iXml + 2) == '=') {
					scanner.iXml += 3;
					if(bSIFound)
						throw new XmlScanException(Error.DuplicateElement, "SI", scanner.sXml);
					self.m_SI = scanner.ReadAttributeValue();
					bSIFound = true;
					continue;
				} // if attribute name (2 Byte)
				#endregion
				scanner.sElementName = "T";
				#region T
				if(*(uint*)(scanner.pXml + scanner.iXml) == 'T' + ((uint)'=' << 16)) {
					scanner.iXml += 2;
					if(bTFound)
						throw new XmlScanException(Error.DuplicateElement, "T", scanner.sXml);
					self.m_T = scanner.ReadAttributeValue();
					bTFound = true;
					continue;
				} // if attribute name (1 Byte)
				#endregion
				scanner.sElementName = "VIEW";
				#region VIEW
				if(*(ushort*)(scanner.pXml + scanner.iXml) == 'V' && 
					*(long*)(scanner.pXml + scanner.iXml) == 'V' + ((long)'I' << 16) + ((long)'E' << 32) + ((long)'W' << 48) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 4) == '=') {
					scanner.iXml += 5;
					if(bVIEWFound)
						throw new XmlScanException(Error.DuplicateElement, "VIEW", scanner.sXml);
					self.m_VIEW = scanner.ReadAttributeValue();
					bVIEWFound = true;
					continue;
				} // if attribute name (4 Byte)
				#endregion
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '>' ||
					*(ushort*)(scanner.pXml + scanner.iXml) == '/' && *(ushort*)(scanner.pXml + scanner.iXml + 1) == '>')
					break;
				scanner.SkipAnyAttribute();				
			} // for
			scanner.sElementName = null;
			bScanEndTag = true;
			if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
				scanner.iXml++;
			else
				bScanEndTag = scanner.AssertAttributeEnd();
			if(bScanEndTag) {
				scanner.SkipSpace();
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "SHORT-LABEL";
				scanner.EnsureLength(13);
				#region SHORT-LABEL
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'S' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 5) == 'T' + ((long)'-' << 16) + ((long)'L' << 32) + ((long)'A' << 48) && 
					*(uint*)(scanner.pXml + scanner.iXml + 9) == 'B' + ((uint)'E' << 16) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 11) == 'L' && 
					scanner.EnsureLengthAndCheckBuffer(12)) {
					scanner.iXml += 12;
					self.m_SHORT_LABEL = SHORT_LABELType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(14);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 6) != 'T' + ((long)'-' << 16) + ((long)'L' << 32) + ((long)'A' << 48) ||
							*(uint*)(scanner.pXml + scanner.iXml + 10) != 'B' + ((uint)'E' << 16) ||
							*(ushort*)(scanner.pXml + scanner.iXml + 12) != 'L')
							scanner.ReadEndTag("SHORT-LABEL");
						scanner.iXml += 13;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.SkipSpace();
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "DESC";
				scanner.EnsureLength(6);
				#region DESC
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'D' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'D' + ((long)'E' << 16) + ((long)'S' << 32) + ((long)'C' << 48) && 
					scanner.EnsureLengthAndCheckBuffer(5)) {
					scanner.iXml += 5;
					self.m_DESC = DESCType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(7);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'D' + ((long)'E' << 16) + ((long)'S' << 32) + ((long)'C' << 48))
							scanner.ReadEndTag("DESC");
						scanner.iXml += 6;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.SkipSpace();
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "MASK";
				scanner.EnsureLength(6);
				#region MASK
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'M' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'M' + ((long)'A' << 16) + ((long)'S' << 32) + ((long)'K' << 48) && 
					scanner.EnsureLengthAndCheckBuffer(5)) {
					scanner.iXml += 5;
					self.m_MASK = MASKType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(7);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'M' + ((long)'A' << 16) + ((long)'S' << 32) + ((long)'K' << 48))
							scanner.ReadEndTag("MASK");
						scanner.iXml += 6;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.SkipSpace();
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "LOWER-LIMIT";
				scanner.EnsureLength(13);
				#region LOWER-LIMIT
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'L' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'L' + ((long)'O' << 16) + ((long)'W' << 32) + ((long)'E' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 5) == 'R' + ((long)'-' << 16) + ((long)'L' << 32) + ((long)'I' << 48) && 
					*(uint*)(scanner.pXml + scanner.iXml + 9) == 'M' + ((uint)'I' << 16) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 11) == 'T' && 
					scanner.EnsureLengthAndCheckBuffer(12)) {
					scanner.iXml += 12;
					self.m_LOWER_LIMIT = LOWER_LIMITType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(14);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'L' + ((long)'O' << 16) + ((long)'W' << 32) + ((long)'E' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 6) != 'R' + ((long)'-' << 16) + ((long)'L' << 32) + ((long)'I' << 48) ||
							*(uint*)(scanner.pXml + scanner.iXml + 10) != 'M' + ((uint)'I' << 16) ||
							*(ushort*)(scanner.pXml + scanner.iXml + 12) != 'T')
							scanner.ReadEndTag("LOWER-LIMIT");
						scanner.iXml += 13;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.SkipSpace();
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "UPPER-LIMIT";
				scanner.EnsureLength(13);
				#region UPPER-LIMIT
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'U' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'U' + ((long)'P' << 16) + ((long)'P' << 32) + ((long)'E' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 5) == 'R' + ((long)'-' << 16) + ((long)'L' << 32) + ((long)'I' << 48) && 
					*(uint*)(scanner.pXml + scanner.iXml + 9) == 'M' + ((uint)'I' << 16) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 11) == 'T' && 
					scanner.EnsureLengthAndCheckBuffer(12)) {
					scanner.iXml += 12;
					self.m_UPPER_LIMIT = UPPER_LIMITType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(14);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'U' + ((long)'P' << 16) + ((long)'P' << 32) + ((long)'E' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 6) != 'R' + ((long)'-' << 16) + ((long)'L' << 32) + ((long)'I' << 48) ||
							*(uint*)(scanner.pXml + scanner.iXml + 10) != 'M' + ((uint)'I' << 16) ||
							*(ushort*)(scanner.pXml + scanner.iXml + 12) != 'T')
							scanner.ReadEndTag("UPPER-LIMIT");
						scanner.iXml += 13;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.SkipSpace();
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "COMPU-INVERSE-VALUE";
				scanner.EnsureLength(21);
				#region COMPU-INVERSE-VALUE
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'C' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'C' + ((long)'O' << 16) + ((long)'M' << 32) + ((long)'P' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 5) == 'U' + ((long)'-' << 16) + ((long)'I' << 32) + ((long)'N' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 9) == 'V' + ((long)'E' << 16) + ((long)'R' << 32) + ((long)'S' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 13) == 'E' + ((long)'-' << 16) + ((long)'V' << 32) + ((long)'A' << 48) && 
					*(uint*)(scanner.pXml + scanner.iXml + 17) == 'L' + ((uint)'U' << 16) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 19) == 'E' && 
					scanner.EnsureLengthAndCheckBuffer(20)) {
					scanner.iXml += 20;
					self.m_COMPU_INVERSE_VALUE = COMPU_INVERSE_VALUEType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(22);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'C' + ((long)'O' << 16) + ((long)'M' << 32) + ((long)'P' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 6) != 'U' + ((long)'-' << 16) + ((long)'I' << 32) + ((long)'N' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 10) != 'V' + ((long)'E' << 16) + ((long)'R' << 32) + ((long)'S' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 14) != 'E' + ((long)'-' << 16) + ((long)'V' << 32) + ((long)'A' << 48) ||
							*(uint*)(scanner.pXml + scanner.iXml + 18) != 'L' + ((uint)'U' << 16) ||
							*(ushort*)(scanner.pXml + scanner.iXml + 20) != 'E')
							scanner.ReadEndTag("COMPU-INVERSE-VALUE");
						scanner.iXml += 21;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.SkipSpace();
				object Choice = null;
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "COMPU-CONST";
				scanner.EnsureLength(13);
				#region COMPU-CONST
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'C' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'C' + ((long)'O' << 16) + ((long)'M' << 32) + ((long)'P' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 5) == 'U' + ((long)'-' << 16) + ((long)'C' << 32) + ((long)'O' << 48) && 
					*(uint*)(scanner.pXml + scanner.iXml + 9) == 'N' + ((uint)'S' << 16) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 11) == 'T' && 
					scanner.EnsureLengthAndCheckBuffer(12)) {
					scanner.iXml += 12;
					if(Choice != null)
						throw new XmlScanException(Error.NoDuplicateElement, "COMPU-CONST", scanner.sXml);
					Choice = COMPU_CONSTType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(14);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'C' + ((long)'O' << 16) + ((long)'M' << 32) + ((long)'P' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 6) != 'U' + ((long)'-' << 16) + ((long)'C' << 32) + ((long)'O' << 48) ||
							*(uint*)(scanner.pXml + scanner.iXml + 10) != 'N' + ((uint)'S' << 16) ||
							*(ushort*)(scanner.pXml + scanner.iXml + 12) != 'T')
							scanner.ReadEndTag("COMPU-CONST");
						scanner.iXml += 13;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				scanner.iDepth++;
				scanner.asElementStack[scanner.iDepth] = "COMPU-RATIONAL-COEFFS";
				scanner.EnsureLength(23);
				#region COMPU-RATIONAL-COEFFS
				if(*(ushort*)(scanner.pXml + scanner.iXml) == '<' && 
					*(ushort*)(scanner.pXml + scanner.iXml + 1) == 'C' && 
					*(long*)(scanner.pXml + scanner.iXml + 1) == 'C' + ((long)'O' << 16) + ((long)'M' << 32) + ((long)'P' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 5) == 'U' + ((long)'-' << 16) + ((long)'R' << 32) + ((long)'A' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 9) == 'T' + ((long)'I' << 16) + ((long)'O' << 32) + ((long)'N' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 13) == 'A' + ((long)'L' << 16) + ((long)'-' << 32) + ((long)'C' << 48) && 
					*(long*)(scanner.pXml + scanner.iXml + 17) == 'O' + ((long)'E' << 16) + ((long)'F' << 32) + ((long)'F' << 48) && 
					*(ushort*)(scanner.pXml + scanner.iXml + 21) == 'S' && 
					scanner.EnsureLengthAndCheckBuffer(22)) {
					scanner.iXml += 22;
					if(Choice != null)
						throw new XmlScanException(Error.NoDuplicateElement, "COMPU-RATIONAL-COEFFS", scanner.sXml);
					Choice = COMPU_RATIONAL_COEFFSType.PartialFromXml(scanner, out bool bCheckEndTag);
					if(bCheckEndTag) {
						scanner.EnsureLength(24);
						if(*(uint*)(scanner.pXml + scanner.iXml) != '<' + ((uint)'/' << 16) ||
							*(long*)(scanner.pXml + scanner.iXml + 2) != 'C' + ((long)'O' << 16) + ((long)'M' << 32) + ((long)'P' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 6) != 'U' + ((long)'-' << 16) + ((long)'R' << 32) + ((long)'A' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 10) != 'T' + ((long)'I' << 16) + ((long)'O' << 32) + ((long)'N' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 14) != 'A' + ((long)'L' << 16) + ((long)'-' << 32) + ((long)'C' << 48) ||
							*(long*)(scanner.pXml + scanner.iXml + 18) != 'O' + ((long)'E' << 16) + ((long)'F' << 32) + ((long)'F' << 48) ||
							*(ushort*)(scanner.pXml + scanner.iXml + 22) != 'S')
							scanner.ReadEndTag("COMPU-RATIONAL-COEFFS");
						scanner.iXml += 23;
						if(*(ushort*)(scanner.pXml + scanner.iXml) == '>')
							scanner.iXml++;
						else
							scanner.SkipToEndOfTag();
					} // if
				} // if start tag
				#endregion
				scanner.iDepth--;
				self.m_Choice = Choice;
				scanner.SkipSpace();
			} else
				scanner.SkipSpace();
			return (self);
		} // PartialFromXml
	} // class
} // namespace
