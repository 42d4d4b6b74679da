/*
 * Part of the redundant entities controller that keeps a debug logger and builds one entity's
 * talker configuration from the channel-mapping and stream-info data stores.
 */
using System.Collections.Generic;
using System.Linq;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        public void SetDebugLogger(IMessageCenterDebugLogger debugLogger)
        {
            // Replaces any logger set earlier.
            _debugLogger = debugLogger;
        }

        /// <summary>
        /// Looks up output mappings, stream formats and dynamic info by the entity's id. The
        /// mappings are copied into a HashSet, so duplicates under ChannelMapping's equality
        /// collapse into one.
        /// </summary>
        private TalkerConfiguration BuildTalkerConfiguration(IAvdeccEntity entity)
        {
            IReadOnlyCollection<ChannelMapping> outputMappings = _channelMappingsDataStore.GetOutputMappingsForEntity(entity.EntityId);
            IDictionary<ushort, StreamOutputDynamicInfo> outputDynamicInfo = _streamInfoDataStore.GetOutputStreamDynamicInfo(entity.EntityId);
            TalkerConfiguration talkerConfiguration = new TalkerConfiguration
            {
                StreamFormats = _streamInfoDataStore.GetOutputStreamFormats(entity.EntityId),
                ChannelMappings = new HashSet<ChannelMapping>(outputMappings)
            };
            // Keeps only the presentation time of each dynamic info under the same ushort key. An
            // empty source gives an empty dictionary.
            talkerConfiguration.PresentationTimes = outputDynamicInfo.ToDictionary(pair => pair.Key, pair => pair.Value.PresentationTime);
            return talkerConfiguration;
        }
    }
}
