using System;
using System.Collections.Generic;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// A2L RECORD_LAYOUT: where and how the values and axis points of an object lie in memory.
    /// </summary>
    public class A2RecordLayout : A2Base
    {
        public const string ROW_DIR = "ROW_DIR";
        public const string COLUMN_DIR = "COLUMN_DIR";
        public const string DIRECT = "DIRECT";

        internal A2RecordLayout(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2RecordLayout Create(A2HL a2, Asap2Block blockModule, string sName)
        {
            return new A2RecordLayout(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.RECORD_LAYOUT, sName));
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public bool IsStaticRecordLayout { get { return HasKeyword(Da.STATIC_RECORD_LAYOUT); } set { SetKeyword(Da.STATIC_RECORD_LAYOUT, value); } }
        public bool IsStaticAddressOffsets { get { return HasKeyword(Da.STATIC_ADDRESS_OFFSETS); } set { SetKeyword(Da.STATIC_ADDRESS_OFFSETS, value); } }

        public bool GetAlignmentByte(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_BYTE, out wAlignment); }
        public void SetAlignmentByte(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_BYTE, wAlignment); }
        public bool GetAlignmentWord(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_WORD, out wAlignment); }
        public void SetAlignmentWord(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_WORD, wAlignment); }
        public bool GetAlignmentLong(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_LONG, out wAlignment); }
        public void SetAlignmentLong(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_LONG, wAlignment); }
        public bool GetAlignmentInt64(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_INT64, out wAlignment); }
        public void SetAlignmentInt64(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_INT64, wAlignment); }
        public bool GetAlignmentFloat16(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT16_IEEE, out wAlignment); }
        public void SetAlignmentFloat16(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT16_IEEE, wAlignment); }
        public bool GetAlignmentFloat32(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT32_IEEE, out wAlignment); }
        public void SetAlignmentFloat32(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT32_IEEE, wAlignment); }
        public bool GetAlignmentFloat64(out ushort wAlignment) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT64_IEEE, out wAlignment); }
        public void SetAlignmentFloat64(ushort wAlignment) { Asap2ElementAccess.SetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT64_IEEE, wAlignment); }
        public A2RlAxisPts GetAxisPtsX() { return Asap2ElementAccess.GetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_X); }
        public void SetAxisPtsX(ushort wPosition, string sDataType, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_X, wPosition, sDataType, sIndexIncr, sAddressType); }
        public A2RlAxisRescale GetAxisRescaleX() { return Asap2ElementAccess.GetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_X); }
        public void SetAxisRescaleX(ushort wPosition, string sDataType, ushort wMaxNumberOfRescalePairs, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_X, wPosition, sDataType, wMaxNumberOfRescalePairs, sIndexIncr, sAddressType); }
        public bool GetFixNrOfAxisPtsX(out ushort wNumber) { return Asap2ElementAccess.TryGetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_X, out wNumber); }
        public void SetFixNrOfAxisPtsX(ushort wNumber) { Asap2ElementAccess.SetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_X, wNumber); }
        public A2RlDataType GetDistOpX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_X); }
        public void SetDistOpX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_X, wPosition, sDataType); }
        public A2RlDataType GetNrOfAxisPtsX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_X); }
        public void SetNrOfAxisPtsX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_X, wPosition, sDataType); }
        public A2RlDataType GetNrOfRescaleX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_X); }
        public void SetNrOfRescaleX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_X, wPosition, sDataType); }
        public A2RlDataType GetOffsetX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_X); }
        public void SetOffsetX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_X, wPosition, sDataType); }
        public A2RlDataType GetRipAddrX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_X); }
        public void SetRipAddrX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_X, wPosition, sDataType); }
        public A2RlDataType GetShiftOpX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_X); }
        public void SetShiftOpX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_X, wPosition, sDataType); }
        public A2RlDataType GetSrcAddrX() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_X); }
        public void SetSrcAddrX(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_X, wPosition, sDataType); }
        public A2RlAxisPts GetAxisPtsY() { return Asap2ElementAccess.GetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_Y); }
        public void SetAxisPtsY(ushort wPosition, string sDataType, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_Y, wPosition, sDataType, sIndexIncr, sAddressType); }
        public A2RlAxisRescale GetAxisRescaleY() { return Asap2ElementAccess.GetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_Y); }
        public void SetAxisRescaleY(ushort wPosition, string sDataType, ushort wMaxNumberOfRescalePairs, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_Y, wPosition, sDataType, wMaxNumberOfRescalePairs, sIndexIncr, sAddressType); }
        public bool GetFixNrOfAxisPtsY(out ushort wNumber) { return Asap2ElementAccess.TryGetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_Y, out wNumber); }
        public void SetFixNrOfAxisPtsY(ushort wNumber) { Asap2ElementAccess.SetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_Y, wNumber); }
        public A2RlDataType GetDistOpY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_Y); }
        public void SetDistOpY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_Y, wPosition, sDataType); }
        public A2RlDataType GetNrOfAxisPtsY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_Y); }
        public void SetNrOfAxisPtsY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_Y, wPosition, sDataType); }
        public A2RlDataType GetNrOfRescaleY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_Y); }
        public void SetNrOfRescaleY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_Y, wPosition, sDataType); }
        public A2RlDataType GetOffsetY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_Y); }
        public void SetOffsetY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_Y, wPosition, sDataType); }
        public A2RlDataType GetRipAddrY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_Y); }
        public void SetRipAddrY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_Y, wPosition, sDataType); }
        public A2RlDataType GetShiftOpY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_Y); }
        public void SetShiftOpY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_Y, wPosition, sDataType); }
        public A2RlDataType GetSrcAddrY() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_Y); }
        public void SetSrcAddrY(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_Y, wPosition, sDataType); }
        public A2RlAxisPts GetAxisPtsZ() { return Asap2ElementAccess.GetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_Z); }
        public void SetAxisPtsZ(ushort wPosition, string sDataType, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_Z, wPosition, sDataType, sIndexIncr, sAddressType); }
        public A2RlAxisRescale GetAxisRescaleZ() { return Asap2ElementAccess.GetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_Z); }
        public void SetAxisRescaleZ(ushort wPosition, string sDataType, ushort wMaxNumberOfRescalePairs, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_Z, wPosition, sDataType, wMaxNumberOfRescalePairs, sIndexIncr, sAddressType); }
        public bool GetFixNrOfAxisPtsZ(out ushort wNumber) { return Asap2ElementAccess.TryGetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_Z, out wNumber); }
        public void SetFixNrOfAxisPtsZ(ushort wNumber) { Asap2ElementAccess.SetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_Z, wNumber); }
        public A2RlDataType GetDistOpZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_Z); }
        public void SetDistOpZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_Z, wPosition, sDataType); }
        public A2RlDataType GetNrOfAxisPtsZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_Z); }
        public void SetNrOfAxisPtsZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_Z, wPosition, sDataType); }
        public A2RlDataType GetNrOfRescaleZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_Z); }
        public void SetNrOfRescaleZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_Z, wPosition, sDataType); }
        public A2RlDataType GetOffsetZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_Z); }
        public void SetOffsetZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_Z, wPosition, sDataType); }
        public A2RlDataType GetRipAddrZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_Z); }
        public void SetRipAddrZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_Z, wPosition, sDataType); }
        public A2RlDataType GetShiftOpZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_Z); }
        public void SetShiftOpZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_Z, wPosition, sDataType); }
        public A2RlDataType GetSrcAddrZ() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_Z); }
        public void SetSrcAddrZ(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_Z, wPosition, sDataType); }
        public A2RlAxisPts GetAxisPts4() { return Asap2ElementAccess.GetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_4); }
        public void SetAxisPts4(ushort wPosition, string sDataType, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_4, wPosition, sDataType, sIndexIncr, sAddressType); }
        public A2RlAxisRescale GetAxisRescale4() { return Asap2ElementAccess.GetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_4); }
        public void SetAxisRescale4(ushort wPosition, string sDataType, ushort wMaxNumberOfRescalePairs, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_4, wPosition, sDataType, wMaxNumberOfRescalePairs, sIndexIncr, sAddressType); }
        public bool GetFixNrOfAxisPts4(out ushort wNumber) { return Asap2ElementAccess.TryGetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_4, out wNumber); }
        public void SetFixNrOfAxisPts4(ushort wNumber) { Asap2ElementAccess.SetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_4, wNumber); }
        public A2RlDataType GetDistOp4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_4); }
        public void SetDistOp4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_4, wPosition, sDataType); }
        public A2RlDataType GetNrOfAxisPts4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_4); }
        public void SetNrOfAxisPts4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_4, wPosition, sDataType); }
        public A2RlDataType GetNrOfRescale4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_4); }
        public void SetNrOfRescale4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_4, wPosition, sDataType); }
        public A2RlDataType GetOffset4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_4); }
        public void SetOffset4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_4, wPosition, sDataType); }
        public A2RlDataType GetRipAddr4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_4); }
        public void SetRipAddr4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_4, wPosition, sDataType); }
        public A2RlDataType GetShiftOp4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_4); }
        public void SetShiftOp4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_4, wPosition, sDataType); }
        public A2RlDataType GetSrcAddr4() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_4); }
        public void SetSrcAddr4(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_4, wPosition, sDataType); }
        public A2RlAxisPts GetAxisPts5() { return Asap2ElementAccess.GetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_5); }
        public void SetAxisPts5(ushort wPosition, string sDataType, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisPts(A2HighLevel, m_rawBlock, Da.AXIS_PTS_5, wPosition, sDataType, sIndexIncr, sAddressType); }
        public A2RlAxisRescale GetAxisRescale5() { return Asap2ElementAccess.GetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_5); }
        public void SetAxisRescale5(ushort wPosition, string sDataType, ushort wMaxNumberOfRescalePairs, string sIndexIncr, string sAddressType) { Asap2ElementAccess.SetRlAxisRescale(A2HighLevel, m_rawBlock, Da.AXIS_RESCALE_5, wPosition, sDataType, wMaxNumberOfRescalePairs, sIndexIncr, sAddressType); }
        public bool GetFixNrOfAxisPts5(out ushort wNumber) { return Asap2ElementAccess.TryGetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_5, out wNumber); }
        public void SetFixNrOfAxisPts5(ushort wNumber) { Asap2ElementAccess.SetNumberOfAxisPoints(A2HighLevel, m_rawBlock, Da.FIX_NO_AXIS_PTS_5, wNumber); }
        public A2RlDataType GetDistOp5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_5); }
        public void SetDistOp5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.DIST_OP_5, wPosition, sDataType); }
        public A2RlDataType GetNrOfAxisPts5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_5); }
        public void SetNrOfAxisPts5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_AXIS_PTS_5, wPosition, sDataType); }
        public A2RlDataType GetNrOfRescale5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_5); }
        public void SetNrOfRescale5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.NO_RESCALE_5, wPosition, sDataType); }
        public A2RlDataType GetOffset5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_5); }
        public void SetOffset5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.OFFSET_5, wPosition, sDataType); }
        public A2RlDataType GetRipAddr5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_5); }
        public void SetRipAddr5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_5, wPosition, sDataType); }
        public A2RlDataType GetShiftOp5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_5); }
        public void SetShiftOp5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SHIFT_OP_5, wPosition, sDataType); }
        public A2RlDataType GetSrcAddr5() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_5); }
        public void SetSrcAddr5(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.SRC_ADDR_5, wPosition, sDataType); }
        public A2RlDataType GetRipAddrW() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_W); }
        public void SetRipAddrW(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.RIP_ADDR_W, wPosition, sDataType); }
        public A2RlDataType GetIdentification() { return Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, Da.IDENTIFICATION); }
        public void SetIdentification(ushort wPosition, string sDataType) { Asap2ElementAccess.SetRlDataType(A2HighLevel, m_rawBlock, Da.IDENTIFICATION, wPosition, sDataType); }
        public A2RlFncValues GetFncValues() { return Asap2ElementAccess.GetRlFncValues(A2HighLevel, m_rawBlock); }
        public void SetFncValues(ushort wPosition, string sDataType, string sIndexMode, string sAddressType) { Asap2ElementAccess.SetRlFncValues(A2HighLevel, m_rawBlock, wPosition, sDataType, sIndexMode, sAddressType); }

        public List<A2RlReserved> GetReserved()
        {
            Asap2Element e = Field(Da.RESERVED);
            if (!e.IsExisting)
                return null;
            List<A2RlReserved> list = new List<A2RlReserved>();
            for (uint i = 0; i < e.Count; i++)
            {
                Asap2Block b = e.GetEmbeddedBlock(i);
                list.Add(new A2RlReserved(Da.RESERVED, (ushort)b.GetElementByKey(Da.Position).GetInteger(0), b.GetElementByKey(Da.DataSize).GetIdent(0).String));
            }
            return list;
        }

        public void AddReserved(ushort wPosition, string sDataSize)
        {
            Asap2Block b = Field(Da.RESERVED).AddEmbeddedBlock();
            b.GetElementByKey(Da.Position).SetInteger(0, wPosition);
            b.GetElementByKey(Da.DataSize).SetIdent(Da, 0, sDataSize);
        }

        /// <summary>
        /// All items that have a position, ordered by it.
        /// </summary>
        public List<A2RecordLayoutItem> GetSortedItemList()
        {
            List<A2RecordLayoutItem> list = new List<A2RecordLayoutItem>();
            DataAccess da = Da;
            for (uint i = 0; i < m_rawBlock.Type.Count; i++)
            {
                Asap2ElementType t = m_rawBlock.Type.GetElementType(i);
                Asap2Symbol sym = t.TypeName;
                if (!t.IsOptional || t.BlockType.GetElementTypeByKey(da.Position).IsNULL || !Field(sym).IsExisting)
                    continue;
                if (sym == da.FNC_VALUES)
                    list.Add(GetFncValues());
                else if (sym == da.RESERVED)
                    list.AddRange(GetReserved());
                else if (!t.BlockType.GetElementTypeByKey(da.MaxNumberOfRescalePairs).IsNULL)
                    list.Add(Asap2ElementAccess.GetRlAxisRescale(A2HighLevel, m_rawBlock, sym));
                else if (!t.BlockType.GetElementTypeByKey(da.IndexIncr_).IsNULL)
                    list.Add(Asap2ElementAccess.GetRlAxisPts(A2HighLevel, m_rawBlock, sym));
                else
                    list.Add(Asap2ElementAccess.GetRlDataType(A2HighLevel, m_rawBlock, sym));
            }
            list.Sort((x, y) => x.Position.CompareTo(y.Position));
            return list;
        }
    }
}
