using System;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// Base class for RecordLayout items.
    /// </summary>
    public class A2RecordLayoutItem
    {
        internal ValreRex.ASAP2.Parser.Asap2Symbol symbolType;
        internal string typeString;
        internal ushort position;

        internal A2RecordLayoutItem(ValreRex.ASAP2.Parser.Asap2Symbol symType)
        {
            this.symbolType = symType;
            this.typeString = symType.String;
        }
        /// <summary>
        /// Constructor for defining the item type and position. (used by calculated RecordLayout)
        /// </summary>
        /// <param name="symType">Item Type</param>
        /// <param name="wPosition">Item Index</param>
        internal A2RecordLayoutItem(ValreRex.ASAP2.Parser.Asap2Symbol symType, ushort wPosition)
        {
            this.symbolType = symType;
            this.typeString = symType.String;
            this.position = wPosition;
        }

        /// <summary>
        /// Returns the type of current axis item.
        /// </summary>
        public ValreRex.ASAP2.Parser.Asap2Symbol Type
        {
            get { return this.symbolType; }
        }

        /// <summary>
        /// Returns the type string of current axis item.
        /// </summary>
        public string TypeString
        {
            get { return this.typeString; }
        }

        /// <summary>
        /// Position in a calculated record layout
        /// </summary>
        public ushort Position
        {
            get { return this.position; }
        }

        public override int GetHashCode()
        {
            return Asap2ElementAccess.CombineHashes(new int[] {
                this.Type.GetHashCode(),
                this.TypeString.GetHashCode(),
                this.Position.GetHashCode() });
        }

    }
    /// <summary>
    /// Class providing the DataType for one RecordLayout item. Is ancestor for most item classes. 
    /// </summary>
    public class A2RlDataType : A2RecordLayoutItem
    {
        internal string dataType;

        internal A2RlDataType(ValreRex.ASAP2.Parser.Asap2Symbol symType)
            : base(symType)
        {
        }

        /// <summary>
        /// Constructor for defining the item type, position and DataType. (used by calculated RecordLayout)
        /// </summary>
        /// <param name="symType">Item Type</param>
        /// <param name="wPosition">Item Index</param>
        /// <param name="sDataType">DataType string</param>
        public A2RlDataType(ValreRex.ASAP2.Parser.Asap2Symbol symType, ushort wPosition, string sDataType)
            : base(symType, wPosition)
        {
            this.dataType = sDataType;
        }

        /// <summary>
        /// Returns the DataType string
        /// </summary>
        public string DataType
        {
            get { return this.dataType; }
        }

        public override int GetHashCode()
        {
            return Asap2ElementAccess.CombineHashes(new int[] {
                base.GetHashCode(),
                this.DataType.GetHashCode()
                });
        }
    }
    /// <summary>
    /// Class providing the IndexMode and Addrtype for one RecordLayout item. Is ancestor for all axis items in the RecordLayout. 
    /// </summary>
    public class A2RlFncValues : A2RlDataType
    {
        internal string indexMode;
        internal string addressType;

        internal A2RlFncValues(ValreRex.ASAP2.Parser.Asap2Symbol symType)
            : base(symType)
        {
        }

        /// <summary>
        /// Constructor for defining the item type, position and DataType. (used by calculated RecordLayout)
        /// </summary>
        /// <param name="symType">Item Type</param>
        /// <param name="wPosition">Item Index</param>
        /// <param name="sDataType">DataType string</param>
        /// <param name="sIndexMode">IndexMode string</param>
        /// <param name="sAddressType">AddressType string</param>
        public A2RlFncValues(ValreRex.ASAP2.Parser.Asap2Symbol symType, ushort wPosition, string sDataType, string sIndexMode, string sAddressType)
            : base(symType, wPosition, sDataType)
        {
            this.indexMode = sIndexMode;
            this.addressType = sAddressType;
        }

        /// <summary>
        /// Returns the IndexMode string
        /// </summary>
        public string IndexMode
        {
            get { return this.indexMode; }
        }

        /// <summary>
        /// Returns the AddressType string
        /// </summary>
        public string AddressType
        {
            get { return this.addressType; }
        }

        public override int GetHashCode()
        {
            return Asap2ElementAccess.CombineHashes(new int[] {
                base.GetHashCode(),
                this.IndexMode.GetHashCode(),
                this.AddressType.GetHashCode()
                });
        }
    }
    /// <summary>
    /// Class providing the IndexIncrement and Addrtype for one RecordLayout item. Is ancestor for all axis items in the RecordLayout. 
    /// </summary>
    public class A2RlAxisPts : A2RlDataType
    {
        internal string indexIncr;
        internal string addressType;

        internal A2RlAxisPts(ValreRex.ASAP2.Parser.Asap2Symbol symType)
            : base(symType)
        {
        }

        /// <summary>
        /// Constructor for defining the item type, position and DataType. (used by calculated RecordLayout)
        /// </summary>
        /// <param name="symType">Item Type</param>
        /// <param name="wPosition">Item Index</param>
        /// <param name="sDataType">DataType string</param>
        /// <param name="sIndexIncr">IndexIncrement string</param>
        /// <param name="sAddressType">AddressType string</param>
        public A2RlAxisPts(ValreRex.ASAP2.Parser.Asap2Symbol symType, ushort wPosition, string sDataType, string sIndexIncr, string sAddressType)
            : base(symType, wPosition, sDataType)
        {
            this.indexIncr = sIndexIncr;
            this.addressType = sAddressType;
        }

        /// <summary>
        /// Returns the IndexIncrement string
        /// </summary>
        public string IndexIncr
        {
            get { return this.indexIncr; }
        }

        /// <summary>
        /// Returns the AddressType string
        /// </summary>
        public string AddressType
        {
            get { return this.addressType; }
        }

        public override int GetHashCode()
        {
            return Asap2ElementAccess.CombineHashes(new int[] {
                base.GetHashCode(),
                this.IndexIncr.GetHashCode(),
                this.AddressType.GetHashCode()
                });
        }
    }
    /// <summary>
    /// Class providing the maximum number of rescale pairs for the RESCALE_AXIS_PTS item.
    /// </summary>
    public class A2RlAxisRescale : A2RlAxisPts
    {
        internal ushort maxNumberOfRescalePairs;

        internal A2RlAxisRescale(ValreRex.ASAP2.Parser.Asap2Symbol symType)
            : base(symType)
        {
        }

        /// <summary>
        /// Constructor for defining RESCALE_AXIS_PTS item type, position, DataType, IndexMode, AdresssType and maximum number of rescale pairs. (used by calculated RecordLayout)
        /// </summary>
        /// <param name="symType">Item Type</param>
        /// <param name="wPosition">Item Index</param>
        /// <param name="sDataType">DataType string</param>
        /// <param name="sIndexIncr">IndexIncrement string</param>
        /// <param name="sAddressType">AddressType string</param>
        /// <param name="wMaxNumberOfRescalePairs">Number of rescale pairs</param>
        public A2RlAxisRescale(ValreRex.ASAP2.Parser.Asap2Symbol symType, ushort wPosition, string sDataType, string sIndexIncr, string sAddressType, ushort wMaxNumberOfRescalePairs)
            : base(symType, wPosition, sDataType, sIndexIncr, sAddressType)
        {
            this.maxNumberOfRescalePairs = wMaxNumberOfRescalePairs;
        }

        /// <summary>
        /// Returns the MaxNumberOfRescalePairs value of the RESCALE_AXIS_PTS item
        /// </summary>
        public ushort MaxNumberOfRescalePairs
        {
            get { return this.maxNumberOfRescalePairs; }
        }

        public override int GetHashCode()
        {
            return Asap2ElementAccess.CombineHashes(new int[] {
                base.GetHashCode(),
                this.MaxNumberOfRescalePairs.GetHashCode()
                });
        }

    }
    /// <summary>
    /// Class providing the RESERVED item with its length in the RecordLayout. 
    /// </summary>
    public class A2RlReserved : A2RecordLayoutItem
    {
        internal string dataSize;

        internal A2RlReserved(ValreRex.ASAP2.Parser.Asap2Symbol symType)
            : base(symType)
        {
        }

        /// <summary>
        /// Constructor for defining RESERVED item type, position, length. (used by calculated RecordLayout)
        /// </summary>
        /// <param name="symType">Item Type</param>
        /// <param name="wPosition">Item Index</param>
        /// <param name="sDataSize">Reserved lenght string</param>
        internal A2RlReserved(ValreRex.ASAP2.Parser.Asap2Symbol symType, ushort wPosition, string sDataSize)
            : base(symType, wPosition)
        {
            this.dataSize = sDataSize;
        }
        /// <summary>
        /// Constructor for defining RESERVED item type, position and length. (user input)
        /// </summary>
        /// <param name="a2">A2HL contains new RecordLayout defined as grandparent</param>
        /// <param name="wPosition">Item position</param>
        /// <param name="sDataSize">Reserved size</param>
        public A2RlReserved(A2HL a2, ushort wPosition, string sDataSize)
            : base(a2.RawAsap2.RESERVED, wPosition)
        {
            this.dataSize = sDataSize;
        }

        /// <summary>
        /// Returns DataSize value string for the RESERVED item of the RecordLayout
        /// </summary>
        public string DataSize
        {
            get { return this.dataSize; }
        }

        public override int GetHashCode()
        {
            return Asap2ElementAccess.CombineHashes(new int[] {
                base.GetHashCode(),
                this.DataSize.GetHashCode()
                });
        }

    }
}
