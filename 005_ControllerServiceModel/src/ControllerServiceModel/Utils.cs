/*
 * Decodes packed 64-bit stream format codes: the subtype, channel count, samples value, UT flag
 * and AAF sample rate. It also expands UT-flagged AAF formats into one format per channel count.
 * It formats entity IDs as hex and offers a blocking retry loop.
 */
using ControllerService.Datastore.Model;

namespace ControllerServiceModel;

public static class Utils
{
    /// <summary>
    /// Subtypes that count as audio are AAF and IEC 61883-6; CRF is not included.
    /// </summary>
    private static readonly List<char> _audio_formats = new() { (IAvdeccStream.AAF_SUBTYPE), (IAvdeccStream.IEC_61883_6_SUBTYPE) };

    public static readonly UInt64 CRF_48KHZ_FORMAT = 292839533190364032L;

    /// <summary>
    /// Zero-padded uppercase hex, always 16 digits; e.g. 0x1234 gives 0000000000001234.
    /// </summary>
    public static string EntityIdToHex(this UInt64 entityId) => string.Format("{0:X16}", entityId);

    /// <summary>
    /// Bits 56..62; the top bit is masked off.
    /// </summary>
    public static char StreamFormatSubtype(UInt64 streamFormat)
        => (char)((streamFormat >> 56) & 0x7f);

    /// <summary>
    /// Bits 22..31 (mask 0x3FF), so at most 1023; unlike GetSamples, this does not check the
    /// subtype.
    /// </summary>
    public static UInt32 GetChannels(UInt64 streamFormat)
       => (UInt32)((streamFormat >> 22) & (UInt16.MaxValue >> 6));

    /// <summary>
    /// Clears bit 52, keeps bits 0..11 and 32..63, writes channels at bit 22 and puts the samples
    /// value back at bit 12. Channels is not masked, so callers keep it within 1..1023, as
    /// ExpandFormats does.
    /// </summary>
    public static UInt64 GetAAFFormatWithChannels(UInt64 streamFormat, UInt32 channels)
    {
        UInt64 formatMask = streamFormat & 0xFFEFFFFFFFFFFFFFUL;   // clear UT bit
        // Read from the original value, before bits 12..31 are cleared below.
        var samples = (UInt32)((streamFormat >> 12) & (UInt16.MaxValue >> 6));
        // E.g. an AAF format with UT set and 8 channels, asked for 2, gives the same bits with UT
        // clear and 2 in the channel field.
        return (formatMask & 0xFFFFFFFF00000FFFUL) + ((UInt64)channels << 22) + (samples << 12);
    }

    /// <summary>
    /// Returns Hz for AAF only; every other subtype gives 0.
    /// </summary>
    public static UInt64 GetFrequency(UInt64 streamFormat)
    {
        if (StreamFormatSubtype(streamFormat) != IAvdeccStream.AAF_SUBTYPE)
        {
            return 0;   // not set for non AAF
        }

        // The rate code comes from bits 48..51. Codes outside 1..10 return 0.
        var samplesRate = (UInt32)((streamFormat >> 48) & 0xf);
        switch (samplesRate)
        {
            case 1: return 8000;
            case 2: return 16000;
            case 3: return 32000;
            case 4: return 44100;
            case 5: return 48000;
            case 6: return 88200;
            case 7: return 96000;
            case 8: return 176400;
            case 9: return 192000;
            // Code 10 maps to 24000, out of ascending order with the other codes.
            case 10: return 24000;
            default: return 0;
        }
    }

    /// <summary>
    /// Bits 12..21, up to 1023; 0 for non-AAF formats.
    /// </summary>
    public static UInt32 GetSamples(UInt64 streamFormat)
    {
        if (StreamFormatSubtype(streamFormat) != IAvdeccStream.AAF_SUBTYPE)
        {
            return 0;   // not set for non AAF
        }

        return (UInt32)((streamFormat >> 12) & (UInt16.MaxValue >> 6));
    }

    public static bool IsUtBitSet(UInt64 streamFormat)
    {
        // The 4-bit field at 52..55 must equal exactly 1, so a field value of 3 reads false even
        // though bit 52 is set.
        return ((streamFormat >> 52) & 0xf) == 1;
    }

    public static bool IsAudioFormat(UInt64 format) => _audio_formats.Contains(StreamFormatSubtype(format));
    public static bool IsCRFFormat(UInt64 format) => StreamFormatSubtype(format) == IAvdeccStream.CRF_SUBTYPE;
    /// <summary>
    /// All on an empty Formats returns true, so a stream with no formats counts as both audio and
    /// CRF.
    /// </summary>
    public static bool IsAudioStream(IAvdeccStream stream) => stream.Formats.All(f => IsAudioFormat(f));
    public static bool IsCRFStream(IAvdeccStream stream) => stream.Formats.All(f => IsCRFFormat(f));

    /// <summary>
    /// Keeps input order and duplicates. Each AAF format with UT set becomes one format per count
    /// from 1 to N, where N is its channel field, with UT cleared; e.g. 4 channels give four
    /// formats for 1, 2, 3 and 4, and N of 0 adds nothing. All other formats pass through
    /// unchanged.
    /// </summary>
    public static ICollection<ulong> ExpandFormats(IEnumerable<UInt64> formats)
    {
        List<ulong> result = new List<ulong>();
        foreach (var format in formats)
        {
            if (StreamFormatSubtype(format) == IAvdeccStream.AAF_SUBTYPE && IsUtBitSet(format))
            {
                var channels = Utils.GetChannels(format);
                for (uint channelsCnt = 1; channelsCnt <= channels; channelsCnt++)
                {
                    result.Add(Utils.GetAAFFormatWithChannels(format, channelsCnt));
                }
            }
            else
            {
                result.Add(format);
            }
        }

        return result;
    }

    // repeats 'breakCondition' checking with tryWaitTimeMS delay until tries
    // returns true | false if reaches tries limit
    public static bool WaitUntil(uint tries, int tryWaitTimeMS, Func<int, bool> breakCondition)
    {
        // Waits before every check, including the first, and blocks the calling thread. The
        // condition gets the 0-based attempt number, and the total wait is at most tries ×
        // tryWaitTimeMS, e.g. 5 × 100 = 500 ms; tries of 0 returns false at once.
        for (var i = 0; i < tries; i++)
        {
            Task.Delay(tryWaitTimeMS).GetAwaiter().GetResult();
            if (breakCondition(i))
            {
                return true;
            }
        }
        return false;
    }
}
