namespace DOSensorTool
{
    /// <summary>
    /// The WMI classes that MulGetHardwareInfo can query; each name is the class queried.
    /// </summary>
    public enum HardwareEnum
    {
        Win32_PnPEntity,
    }
}
