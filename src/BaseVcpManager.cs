using HP.Displays.Enum;
using System;

namespace HP.Displays.VcpManager
{
    /// <summary>
    /// Maps the VCP functions and options that displays share to their bytes and back.
    /// </summary>
    public abstract class BaseVcpManager
    {
        private static readonly (VcpFunction Function, byte VcpByte, byte SubCode, FeatureType Type)[] VcpTable =
        {
            (VcpFunction.Brightness, 0x10, 0, FeatureType.Continuous),
            (VcpFunction.InputSource, 0x60, 0, FeatureType.NonContinuous),
            (VcpFunction.PowerMode, 0xD6, 0, FeatureType.NonContinuous),
            (VcpFunction.LowBlueLight, 0xE0, 0x01, FeatureType.NonContinuous),
        };

        private static readonly (SubVcpFunction Option, VcpFunction Function, int Value)[] SubVcpTable =
        {
            (SubVcpFunction.InputSourceVga, VcpFunction.InputSource, 0x01),
            (SubVcpFunction.InputSourceHdmi, VcpFunction.InputSource, 0x11),
            (SubVcpFunction.PowerModeOn, VcpFunction.PowerMode, 0x01),
            (SubVcpFunction.PowerModeOff, VcpFunction.PowerMode, 0x05),
        };

        /// <summary>
        /// Gets the VCP byte, subcode and feature type of a function.
        /// </summary>
        public virtual void GetHexValueOfVcpFunction(VcpFunction vcpCommand, out bool isSubcodeArchitect, out FeatureType featureType, out byte vcpCommandByte, out byte subCodeByte)
        {
            var row = Find(VcpTable, r => r.Function == vcpCommand, vcpCommand);
            isSubcodeArchitect = row.SubCode != 0;
            featureType = row.Type;
            vcpCommandByte = row.VcpByte;
            subCodeByte = row.SubCode;
        }

        /// <summary>
        /// Gets the function of a VCP byte that has no subcode.
        /// </summary>
        public virtual VcpFunction GetVcpFunctionOfByte(byte vcpCommandByte) => GetVcpFunctionOfByte(vcpCommandByte, 0);

        /// <summary>
        /// Gets the function of a VCP byte and subcode; a row without subcode matches any.
        /// </summary>
        public virtual VcpFunction GetVcpFunctionOfByte(byte vcpCommandByte, byte subCodeByte) =>
            Find(VcpTable, r => r.VcpByte == vcpCommandByte && (r.SubCode == 0 || r.SubCode == subCodeByte), (vcpCommandByte, subCodeByte)).Function;

        /// <summary>
        /// Gets the value of an option.
        /// </summary>
        public virtual void GetHexValueOfSubVcp(SubVcpFunction subVcpFunction, out int subVcpCommandByte) =>
            subVcpCommandByte = Find(SubVcpTable, r => r.Option == subVcpFunction, subVcpFunction).Value;

        /// <summary>
        /// Gets the option with a value under a function.
        /// </summary>
        public virtual SubVcpFunction GetSubVcpFunctionOfByte(int subVcpCommandByte, VcpFunction vcpCommand) =>
            Find(SubVcpTable, r => r.Value == subVcpCommandByte && r.Function == vcpCommand, subVcpCommandByte).Option;

        private static T Find<T>(T[] table, Predicate<T> match, object value)
        {
            var index = Array.FindIndex(table, match);
            return index < 0 ? throw new ArgumentOutOfRangeException(null, value, null) : table[index];
        }
    }
}
