namespace ControllerService;

public static class StreamFormatHelper
{
    public static bool IsAAF(ulong format)
    {
        // The flag tested is bit 1 of the top byte, i.e. bit 57 of the 64-bit format.
        var bit0 = (format >> 56 & 0x02ul) == 0x02ul;
        return bit0;
    }

    public static uint GetAAFSamplingRate(ulong format)
    {
        if (!IsAAF(format))
        {
            // format is not an AAF format
            return 0;
        }

        // The sample-rate code is the byte at bits 48-55; unknown codes give 0, as do non-AAF
        // formats.
        var samplingRateCode = (ushort)((format >> 48) & 0xFFul);
        var samplingRate = (uint)samplingRateCode switch
        {
            0x01u => 8000u,
            0x02u => 16000u,
            0x03u => 32000u,
            0x04u => 44100u,
            0x05u => 48000u,
            0x06u => 88200u,
            0x07u => 96000u,
            0x08u => 176400u,
            0x09u => 192000u,
            _ => 0u,
        };
        return samplingRate;
    }

    public static uint GetAAFChannelNumber(ulong format)
    {
        if (!IsAAF(format))
        {
            // format is not an AAF format
            return 0;
        }

        // Shift 22 with a 4-bit mask: the channel count is read from bits 22-25, so at most 15.
        var channelNumber = (ushort)((format >> (7 + 8 + 7)) & 0x0Ful);
        return channelNumber;
    }

    /// <summary>
    /// Returns the first of the formats (a format with the UT bit counts for each of its channel
    /// counts) that has the channel count at the frequency, or 0 when none has.
    /// </summary>
    public static ulong FindStreamFormatMatchingChannels(IEnumerable<ulong> formats, uint channels, ulong frequency)
    {
        return ControllerServiceModel.Utils.ExpandFormats(formats)
            .FirstOrDefault(f => ControllerServiceModel.Utils.GetChannels(f) == channels && ControllerServiceModel.Utils.GetFrequency(f) == frequency);
    }
}
