/*
 * Audio unit at an index: a settable current frequency, the supported rates and converter support.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public interface IAudioUnit
    {
        uint CurrentFrequency { get; set; }
        ushort Index { get; }
        List<uint> SampleRates { get; }
        bool SupportsSamplingRateConverter { get; }
    }
}
