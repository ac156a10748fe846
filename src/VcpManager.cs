using HP.Displays.Enum;
using HP.Displays.VcpManager;
using System;


namespace HP.Displays.Monitor.HP
{
    /// <summary>
    /// VCP Manager is a library that supports the feature of get and set VCP commands on a display.
    /// </summary>
    public class VcpManager : BaseVcpManager
    {
        /// <summary>
        /// Gets the HEX value of the vcp function.
        /// </summary>
        /// <param name="vcpCommand">The vcp command.</param>
        /// <param name="isSubcodeArchitect">if set to <c>true</c> [is subcode architect].</param>
        /// <param name="featureType">Type of the feature.</param>
        /// <param name="vcpCommandByte">The vcp byte value.</param>
        /// <param name="subCodeByte">The subcode byte value.</param>
        public override void GetHexValueOfVcpFunction(VcpFunction vcpCommand, out bool isSubcodeArchitect, out FeatureType featureType, out byte vcpCommandByte, out byte subCodeByte)
        {
            vcpCommandByte = 0;
            isSubcodeArchitect = false;
            subCodeByte = 0;
            // The defaults above are overwritten by the base call, because it must assign every
            // out parameter; they only fix the values seen if that call throws.
            base.GetHexValueOfVcpFunction(vcpCommand, out isSubcodeArchitect, out featureType, out vcpCommandByte, out subCodeByte);

        }

        /// <summary>
        /// Gets the VCP function of byte.
        /// </summary>
        /// <param name="vcpCommandByte">The vcp command value.</param>
        public override VcpFunction GetVcpFunctionOfByte(byte vcpCommandByte)
        {
            // The lookup is delegated unchanged, so these monitors use the shared byte-to-function
            // mapping; put vendor-specific codes here rather than in the base class.
            return base.GetVcpFunctionOfByte(vcpCommandByte);
        }

        /// <summary>
        /// Gets the VCP function of byte.
        /// </summary>
        /// <param name="vcpCommandByte">The vcp command value.</param>
        /// <param name="subCodeByte">The subcode value.</param>
        public override VcpFunction GetVcpFunctionOfByte(byte vcpCommandByte, byte subCodeByte)
        {
            // The subcode is passed through unchanged, so any byte pair the shared mapping does
            // not know resolves exactly as the base method decides.
            return base.GetVcpFunctionOfByte(vcpCommandByte, subCodeByte);
        }

        /// <summary>
        /// Gets the HEX value of sub VCP feature.
        /// </summary>
        /// <param name="subVcpFunction">The sub VCP function.</param>
        /// <param name="subVcpCommandByte">Output parameter: The sub VCP command byte.</param>
        public override void GetHexValueOfSubVcp(SubVcpFunction subVcpFunction, out int subVcpCommandByte)
        {
            subVcpCommandByte = 0;
            // The zero assigned above is replaced here, since the base method must assign the out
            // value before it returns.
            base.GetHexValueOfSubVcp(subVcpFunction, out subVcpCommandByte);
        }

        /// <summary>
        /// Gets the name of the VCP sub function by int.
        /// </summary>
        /// <param name="subVcpCommandByte">The sub VCP command byte.</param>
        /// <param name="vcpCommand">The VCP command.</param>
        public override SubVcpFunction GetSubVcpFunctionOfByte(int subVcpCommandByte, VcpFunction vcpCommand)
        {
            // The VCP command is passed along because the same sub-option byte can mean different
            // sub-functions under different commands.
            return base.GetSubVcpFunctionOfByte(subVcpCommandByte, vcpCommand);
        }
    }
}
