/*
 * Looks up the command byte, feature type and option value for switching the input to HDMI, then
 * decodes a reported command byte and value back into names.
 */
#:project ../src/VcpManager.csproj
using HP.Displays.Enum;

var manager = new HP.Displays.Monitor.HP.VcpManager();
manager.GetHexValueOfVcpFunction(VcpFunction.InputSource, out _, out var featureType, out var vcpCommandByte, out _);
manager.GetHexValueOfSubVcp(SubVcpFunction.InputSourceHdmi, out var value);
Console.WriteLine($"To HDMI: 0x{vcpCommandByte:X2} {featureType} 0x{value:X2}");
var function = manager.GetVcpFunctionOfByte(0x60);
Console.WriteLine($"Reported 0x60 0x11: {function} {manager.GetSubVcpFunctionOfByte(0x11, function)}");
