/*
 * Audio unit model holding a fixed index, the supported sample rates and sampling rate converter
 * support; the current frequency is the only property with a setter.
 */
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore.Model;

public class AudioUnit : IAudioUnit
{
    public AudioUnit(ushort index, uint currentFrequency, List<uint> sampleRates, bool supportsSamplingRateConverter)
    {
        Index = index;
        CurrentFrequency = currentFrequency;
        SampleRates = sampleRates;
        SupportsSamplingRateConverter = supportsSamplingRateConverter;
    }

    public ushort Index { get; }
    public uint CurrentFrequency { get; set; }
    public List<uint> SampleRates { get; }
    public bool SupportsSamplingRateConverter { get; }
}
