/*
 * COM-visible modes for a digital record channel, with NotSet (-1) meaning no mode chosen and OFF
 * as zero.
 */
namespace Melmevo.LabSat3WBAPI
{
    [System.Runtime.InteropServices.ComVisible(true)]

    public enum ChannelDigitalRecordMode
    {
        NotSet=-1,
        OFF = 0,
        _1PPS = 1,
        CAN1 = 2,
        CAN2 = 3,
        RS232 = 4,
        DIGI1 = 5,
        DIGI2 = 6,
    }
}
