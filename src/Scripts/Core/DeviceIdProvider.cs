/*
 * Uses the machine name as the device id.
 */
using System;

public class DeviceIdProvider
{
    public string GetDeviceId()
    {
        return Environment.MachineName;
    }
}
