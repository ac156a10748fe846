namespace HP.Displays.Enum
{
    /// <summary>
    /// The VCP features a display is asked to get or set.
    /// </summary>
    public enum VcpFunction { Brightness, InputSource, PowerMode, LowBlueLight }

    /// <summary>
    /// The MCCS type of a feature.
    /// </summary>
    public enum FeatureType { Continuous, NonContinuous }

    /// <summary>
    /// The options that a non-continuous function is set to.
    /// </summary>
    public enum SubVcpFunction { InputSourceVga, InputSourceHdmi, PowerModeOn, PowerModeOff }
}
