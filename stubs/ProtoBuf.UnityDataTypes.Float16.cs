// Stand-in for ProtoBuf.UnityDataTypes.Float16 (outside code not to be had here): a protobuf-net
// contract holding a value's half-precision bits; the conversion is System.Half's.
using System;

namespace ProtoBuf.UnityDataTypes
{
    [ProtoContract]
    public struct Float16
    {
        [ProtoMember(1)]
        private ushort bits;

        public static implicit operator Float16(float value)
        {
            return new Float16 { bits = BitConverter.HalfToUInt16Bits((Half)value) };
        }

        public static implicit operator float(Float16 value)
        {
            return (float)BitConverter.UInt16BitsToHalf(value.bits);
        }
    }
}
