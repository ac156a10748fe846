/*
 * Checks the manager's mappings in both directions, from functions and options to bytes and back,
 * and that unknown inputs throw ArgumentOutOfRangeException rather than returning a default.
 */
using HP.Displays.Enum;
using HP.Displays.Monitor.HP;
using System;
using Xunit;

public class VcpManagerTests
{
    private readonly VcpManager manager = new VcpManager();

    [Fact]
    public void EncodesFunction()
    {
        manager.GetHexValueOfVcpFunction(VcpFunction.LowBlueLight, out var isSubcodeArchitect, out var featureType, out var vcpCommandByte, out var subCodeByte);
        // Compared as one tuple so that a failure reports all four outputs at once.
        Assert.Equal((true, FeatureType.NonContinuous, 0xE0, 0x01), (isSubcodeArchitect, featureType, vcpCommandByte, subCodeByte));
    }

    [Fact]
    public void DecodesFunction()
    {
        Assert.Equal(VcpFunction.Brightness, manager.GetVcpFunctionOfByte(0x10));
        // The one-argument overload matches Brightness, while LowBlueLight needs its subcode 0x01
        // passed.
        Assert.Equal(VcpFunction.LowBlueLight, manager.GetVcpFunctionOfByte(0xE0, 0x01));
    }

    [Fact]
    public void EncodesOption()
    {
        manager.GetHexValueOfSubVcp(SubVcpFunction.InputSourceHdmi, out var subVcpCommandByte);
        Assert.Equal(0x11, subVcpCommandByte);
    }

    [Fact]
    public void DecodesOptionUnderItsCommand()
    {
        Assert.Equal(SubVcpFunction.InputSourceVga, manager.GetSubVcpFunctionOfByte(0x01, VcpFunction.InputSource));
        // The value 0x01 means different options under InputSource and PowerMode, so decoding
        // needs the function.
        Assert.Equal(SubVcpFunction.PowerModeOn, manager.GetSubVcpFunctionOfByte(0x01, VcpFunction.PowerMode));
    }

    [Fact]
    public void UnknownValuesThrow()
    {
        // Covers out-of-range enum values, an unmapped byte, a subcoded byte given no subcode or
        // the wrong one, and a value that is valid only under another function.
        foreach (var call in new Action[]
        {
            () => manager.GetHexValueOfVcpFunction((VcpFunction)99, out _, out _, out _, out _),
            () => manager.GetVcpFunctionOfByte(0x00),
            () => manager.GetVcpFunctionOfByte(0xE0),
            () => manager.GetVcpFunctionOfByte(0xE0, 0x02),
            () => manager.GetHexValueOfSubVcp((SubVcpFunction)99, out _),
            () => manager.GetSubVcpFunctionOfByte(0x11, VcpFunction.PowerMode),
        })
            Assert.Throws<ArgumentOutOfRangeException>(call);
    }
}
