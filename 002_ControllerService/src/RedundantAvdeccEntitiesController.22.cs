/*
 * Decides whether an AVDECC entity's output streams need a format change for a sampling rate, and
 * applies a new rate. SetSamplingRateAndOutStreamFormat sends the audio unit rate and then the
 * matching output stream formats, each through ExecuteOnControllers.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        public bool DeviceRequireChangeOfSamplingRate(IAvdeccEntity entity, uint samplingRate)
        {
            // The first stream needing a change returns true; an entity with no output streams
            // gives false.
            foreach (var streamOutput in entity.OutputStreams)
            {
                // Clock reference formats for the rate are tried first; PCM formats are used only
                // when no CRF format matches.
                var filteredFormats = streamOutput.Formats.Where(f => StreamFormatHelper.CRFFormatFromSamplingRate(samplingRate) == StreamFormatHelper.CRFFormat(f)).ToImmutableArray();
                if (filteredFormats.IsEmpty)
                {
                    filteredFormats = streamOutput.Formats.Where(f => StreamFormatHelper.PCMFormatFromSamplingRate(samplingRate) == StreamFormatHelper.PCMFormat(f)).ToImmutableArray();
                }

                // A change is needed only when at least one format fits and the clock-domain
                // format for this rate is not offered.
                if (filteredFormats.Length > 0 && !streamOutput.Formats.Contains(StreamFormatHelper.ClockDomainFormatFromSamplingRate(samplingRate)))
                {
                    return true;
                }
            }

            return false;
        }

        public void SetSamplingRateAndOutStreamFormat([System.ComponentModel.DataAnnotations.Range(32000, 192000)] uint samplingRate, IAvdeccEntity entity, IDictionary<ushort, ulong> currentOutputStreamFormats)
        {
            // Audio unit index 0 gets the new rate before any stream format is set.
            ExecuteOnControllers(controller => controller.SetAudioUnitSamplingRate(entity.EntityId, 0, samplingRate));
            var changedStreamOutputs = new HashSet<ushort>();

            // The indexer throws if currentOutputStreamFormats has no entry for a stream's index.
            foreach (var streamOutput in entity.OutputStreams.Where(s => StreamOutputFormatChangeRequired(samplingRate, currentOutputStreamFormats[s.Index], s.Formats)))
            {
                ExecuteOnControllers(controller =>
                {
                    // The format is chosen from the stream's offered formats, the rate and the
                    // stream's current format.
                    ulong fmtToSet = StreamFormatHelper.FindStreamFormatMatchingSampleRate(streamOutput.Formats, samplingRate, currentOutputStreamFormats[streamOutput.Index]);
                    controller.SetOutputStreamFormat(entity.EntityId, streamOutput.Index, fmtToSet);
                });
                changedStreamOutputs.Add(streamOutput.Index);
            }
        }
    }
}
