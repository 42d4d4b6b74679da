/*
 * Helper steps of the partial AvdeccEntity class that build its datastore model from a controlled
 * AVDECC entity: they read the entity's interfaces and a flag, name configurations, create
 * internal clock sources and audio clusters, close the clock-domain and stream loops, and reset
 * Milan conformance. Each step is a static method that takes state, flow and depth by reference,
 * next to the working variables of a larger routine. Most steps set flow to 0 and return a value,
 * a few set it to 1, and the probing step writes state instead. The nested scope classes hold the
 * values that predicates and factories read, such as a clock domain index or the running cluster
 * counters they share, and LambdaCache holds static delegate fields next to small value and test
 * methods.
 */
namespace DrasaZa
{
    public partial class AvdeccEntity : ControllerServiceModel.Datastore.Model.IAvdeccEntity,
                                ControllerServiceModel.Datastore.Model.IDebugAvdeccEntity
    {
        /// <summary>
        /// Returns the entity's km dictionary of AVB interfaces keyed by ushort and sets flow to 0.
        /// Because Dictionary is a reference type, the caller gets the entity's own instance, so
        /// anything the caller adds or removes changes the entity's interfaces too.
        /// </summary>
        private static System.Collections.Generic.Dictionary<ushort, ControllerServiceModel.Datastore.Model.IAvbInterface> GetAvbInterfacesStep(
            ref int state, ref int flow, ref int depth, AvdeccEntity entity)
        {
            System.Collections.Generic.Dictionary<ushort, ControllerServiceModel.Datastore.Model.IAvbInterface> interfaces = entity.km;
            flow = 0;
            return interfaces;
        }

        /// <summary>
        /// Ends the clock-domain loop by setting flow to 1 and does nothing else. Unlike
        /// DisposeClockDomainEnumeratorStep, it leaves the enumerator and every other argument as
        /// they are.
        /// </summary>
        private static void EndClockDomainsStep(
            ref int state, ref int flow, ref int depth, System.Exception exception,
            ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator,
            ref ClockDomainScope clockDomainScope, ref
                System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex,
            ref la.avdecc.controller.model.ClockDomainNode clockDomainNode,
            ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain,
            ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IClockSource> clockSources,
            ref DescriptorVector.DescriptorVectorEnumerator clockSourceEnumerator, ref
                ushort clockSourceIndex, ref ControllerServiceModel.Datastore.Model.IClockSource clockSource,
            ref ControllerServiceModel.Datastore.Model.IClockSource currentClockSource,
            ref object boxed, ref ControllerServiceModel.Datastore.Model.InternalClockSource internalClockSource,
            ref int clockSourceCount, ref System.Span<ControllerServiceModel.Datastore.Model.IClockSource> clockSourceSpan,
            ref MediaClockChainDeque mediaClockChain,
            la.avdecc.controller.model.ConfigurationNode configuration, AvdeccEntity entity, la.avdecc.controller.ControlledEntity controlledEntity)
        {
            flow = 1;
        }

        /// <summary>
        /// Ends stream-output handling by setting flow to 0. EndStreamInputsStep sets 1 for the
        /// matching input case, so the two loops report different flow values when they end. The
        /// enumerator, the two nullable flags and the feature-flag service are not read or changed.
        /// </summary>
        private static void EndStreamOutputsStep(
            ref int state, ref int flow, ref int depth, System.Exception exception,
            ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputEnumerator, ref
                System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamOutputNode> streamOutputEntry, ref
                ushort streamOutputIndex, ref la.avdecc.controller.model.StreamOutputNode streamOutputNode, ref bool? firstFlag, ref bool? secondFlag,
            la.avdecc.controller.model.ConfigurationNode configuration, AvdeccEntity entity, la.avdecc.controller.ControlledEntity controlledEntity,
            ControllerServiceModel.IFeatureFlagsService featureFlags)
        {
            flow = 0;
        }

        private static void ResetMilanConformanceStep(
            ref int state, ref int flow, ref int depth, AvdeccEntity entity)
        {
            // Overwrites whatever conformance the entity held with NotSupported, so a later step
            // must set Milan again if conformance is found.
            entity.Milan = ControllerServiceModel.Datastore.Model.MilanConformance.NotSupported;
            flow = 0;
        }

        /// <summary>
        /// Copies name onto the model configuration and returns true to report that a name was
        /// applied. The localized name, string reference, fixed string and default name arguments
        /// are not read here, so name must already hold the final text when this step runs.
        /// </summary>
        private static bool ApplyConfigurationNameStep(
            ref int state, ref int flow, ref int depth, ref ControllerServiceModel.Datastore.Model.IConfiguration configuration,
            ref la.avdecc.controller.model.ConfigurationNode configurationNode, ref string localizedName,
            ref la.avdecc.entity.model.LocalizedStringReference nameReference, ref string name, ref la.avdecc.entity.model.AvdeccFixedString fixedName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler,
            ref object boxed, AvdeccEntity entity, ushort configurationIndex, la.avdecc.controller.ControlledEntity controlledEntity, string defaultName)
        {
            configuration.Name = name;
            bool handled = true;

            flow = 0;
            return handled;
        }

        /// <summary>
        /// Releases the clock-domain enumerator and then sets flow to 1. This is the same flow
        /// value that EndClockDomainsStep sets, so the difference between the two steps is only the
        /// Dispose call.
        /// </summary>
        private static void DisposeClockDomainEnumeratorStep(
            ref int state, ref int flow, ref int depth, System.Exception exception,
            ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref
                ClockDomainScope clockDomainScope, ref System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.ClockDomainNode> clockDomainEntry,
            ref ushort clockDomainIndex, ref la.avdecc.controller.model.ClockDomainNode clockDomainNode,
            ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain,
            ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IClockSource> clockSources, ref
                DescriptorVector.DescriptorVectorEnumerator clockSourceEnumerator,
            ref ushort clockSourceIndex, ref ControllerServiceModel.Datastore.Model.IClockSource clockSource,
            ref ControllerServiceModel.Datastore.Model.IClockSource currentClockSource, ref
                object boxed, ref ControllerServiceModel.Datastore.Model.InternalClockSource internalClockSource,
            ref int clockSourceCount,
            ref System.Span<ControllerServiceModel.Datastore.Model.IClockSource> clockSourceSpan, ref MediaClockChainDeque mediaClockChain,
            la.avdecc.controller.model.ConfigurationNode configuration, AvdeccEntity entity, la.avdecc.controller.ControlledEntity controlledEntity)
        {
            clockDomainEnumerator.Dispose();
            flow = 1;
        }

        /// <summary>
        /// Ends stream-input handling by setting flow to 1. No argument is read or changed.
        /// </summary>
        private static void EndStreamInputsStep(
            ref int state, ref int flow, ref int depth, System.Exception exception,
            ref StreamInputNodeMap.StreamInputNodeMapEnumerator streamInputEnumerator, ref
                System.Collections.Generic.KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode> streamInputEntry,
            ref ushort streamInputIndex,
            ref la.avdecc.controller.model.StreamInputNode streamInputNode,
            la.avdecc.controller.model.ConfigurationNode configuration, AvdeccEntity entity, la.avdecc.controller.ControlledEntity controlledEntity)
        {
            flow = 1;
        }

        /// <summary>
        /// Returns the entity's jz field as it stands and sets flow to 0.
        /// </summary>
        private static bool ReadFlagStep(
            ref int state, ref int flow, ref int depth, AvdeccEntity entity)
        {
            bool value = entity.jz;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Picks the next state number from currentProbingStatus and returns false. The clock
        /// domain, chain nodes, lock and streaming arguments are left untouched, and flow is not
        /// set.
        /// </summary>
        private static bool ComputeProbingStateStep(
            ref int state, ref int flow, ref int depth,
            ref ClockDomainIndexScope clockDomainScope, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong firstEntityId,
            ref la.avdecc.controller.model.MediaClockChainNode firstNode, ref ulong
                lastEntityId,
            ref la.avdecc.controller.model.MediaClockChainNode lastNode, ref ushort? streamIndex, ref
                la.avdecc.entity.model.StreamDynamicInfo streamDynamicInfo,
            ref la.avdecc.entity.model.ProbingStatus? probingStatus, ref
                la.avdecc.entity.model.ProbingStatus? currentProbingStatus, ref bool? isLocked, ref bool? isStreaming,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object boxed, ushort clockDomainIndex,
            AvdeccEntity entity,
            MediaClockChainDeque mediaClockChain, la.avdecc.controller.ControlledEntity controlledEntity)
        {
            // A Completed status gives (1 - 1) * -1 * 5 + 80 = 80. Any other status gives (0 - 1)
            // * -1 * 5 + 80 = 85, and so does a null status, because a lifted == against null
            // yields false.
            int nextState = ((currentProbingStatus == la.avdecc.entity.model.ProbingStatus.Completed ? 1 : 0) - 1) * -1 * 5 + 80;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Counterpart of ApplyConfigurationNameStep: it returns false and leaves configuration
        /// unchanged, so the caller sees that no name was applied.
        /// </summary>
        private static bool SkipConfigurationNameStep(
            ref int state, ref int flow, ref int depth,
            ref ControllerServiceModel.Datastore.Model.IConfiguration configuration, ref la.avdecc.controller.model.ConfigurationNode configurationNode,
            ref string localizedName, ref la.avdecc.entity.model.LocalizedStringReference nameReference,
            ref string name, ref la.avdecc.entity.model.AvdeccFixedString fixedName,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object boxed, AvdeccEntity entity,
            ushort configurationIndex, la.avdecc.controller.ControlledEntity controlledEntity, string defaultName)
        {
            bool handled = false;

            flow = 0;
            return handled;
        }

        /// <summary>
        /// Builds an InternalClockSource from the node's descriptor index and the given name, then
        /// sets flow to 0. The clock source type and scope arguments are not read, so the kind of
        /// source is decided only by the class created here.
        /// </summary>
        private static ControllerServiceModel.Datastore.Model.IClockSource CreateInternalClockSourceStep(
            ref int state, ref int flow, ref int depth, ref ClockSourceScope clockSourceScope, ref string name,
            ref la.avdecc.entity.model.ClockSourceType clockSourceType, la.avdecc.controller.model.ClockSourceNode clockSourceNode,
            la.avdecc.controller.ControlledEntity controlledEntity, AvdeccEntity entity)
        {
            // The descriptor index becomes the clock source's Index, which
            // ClockDomainScope.MatchesClockSource later compares with the domain's selected
            // source.
            ControllerServiceModel.Datastore.Model.InternalClockSource clockSource =
                new ControllerServiceModel.Datastore.Model.InternalClockSource(clockSourceNode.descriptorIndex, name);
            flow = 0;
            return clockSource;
        }

        /// <summary>
        /// Holds a shared Instance and static Func fields for tests on memory objects and stream
        /// ports and for value selectors on sampling rates and stream formats, next to the small
        /// static methods below that do that work.
        /// </summary>
        [global::System.Serializable]
        private sealed class LambdaCache
        {
            public static LambdaCache Instance;
            public static global::System.Func<global::System.Collections.Generic.KeyValuePair<ushort,
                global::la.avdecc.controller.model.MemoryObjectNode>, bool> IsFirmwareImageMemoryObject;

            public static global::System.Func<global::la.avdecc.entity.model.SamplingRate, uint> GetSamplingRateValue;

            public static global::System.Func<global::System.Collections.Generic.KeyValuePair<ushort,
                global::la.avdecc.controller.model.StreamPortOutputNode>, bool> IsOutputPortSrcSupported;

            public static global::System.Func<global::System.Collections.Generic.KeyValuePair<ushort,
                global::la.avdecc.controller.model.StreamPortInputNode>, bool> IsInputPortSrcSupported;

            public static global::System.Func<global::la.avdecc.entity.model.StreamFormat, ulong> GetStreamFormatValue;

            public static global::System.Func<global::la.avdecc.entity.model.StreamFormat, ulong> GetOtherStreamFormatValue;

            private static nint[] handles;

            /// <summary>
            /// Returns the numeric value of a sampling rate as a uint through getValue and sets
            /// flow to 0.
            /// </summary>
            private static uint SamplingRateValue(
                ref int state, ref int flow, ref int depth, global::la.avdecc.entity.model.SamplingRate samplingRate)
            {
                uint value = samplingRate.getValue();
                flow = 0;
                return value;
            }

            /// <summary>
            /// Returns the stream format's getValue result as a ulong and sets flow to 0.
            /// </summary>
            private static ulong StreamFormatValue(
                ref int state, ref int flow, ref int depth,
                global::la.avdecc.entity.model.StreamFormat streamFormat)
            {
                ulong value = streamFormat.getValue();
                flow = 0;
                return value;
            }

            /// <summary>
            /// Replaces Instance with a new LambdaCache, dropping any earlier one. It sets flow to
            /// 1, where the value methods in this class set 0.
            /// </summary>
            private static void InitializeInstance(
                ref int state, ref int flow, ref int depth)
            {
                Instance = new();

                flow = 1;
            }

            /// <summary>
            /// Tests only the port node in the entry's Value with IsSampleRateConverterSupported;
            /// the ushort key is ignored.
            /// </summary>
            private static bool OutputPortSupportsSrc(
                ref int state, ref int flow, ref int depth,
                ref global::System.Collections.Generic.KeyValuePair<ushort, global::la.avdecc.controller.model.StreamPortOutputNode>
                    entry)
            {
                bool supported = AvdeccEntity.IsSampleRateConverterSupported(entry.Value);
                flow = 0;
                return supported;
            }

            /// <summary>
            /// Input counterpart of OutputPortSupportsSrc: it passes the entry's
            /// StreamPortInputNode to the same IsSampleRateConverterSupported helper and ignores
            /// the key.
            /// </summary>
            private static bool InputPortSupportsSrc(
                ref int state, ref int flow, ref int depth,
                ref global::System.Collections.Generic.KeyValuePair<ushort, global::la.avdecc.controller.model.StreamPortInputNode>
                    entry)
            {
                bool supported = AvdeccEntity.IsSampleRateConverterSupported(entry.Value);
                flow = 0;
                return supported;
            }

            /// <summary>
            /// Has the same body as StreamFormatValue: it returns the format's getValue result as a
            /// ulong.
            /// </summary>
            private static ulong
                OtherStreamFormatValue(
                    ref int state, ref int flow, ref int depth,
                    global::la.avdecc.entity.model.StreamFormat streamFormat)
            {
                ulong value = streamFormat.getValue();
                flow = 0;
                return value;
            }

            private static bool
                IsFirmwareImage(
                    ref int state, ref int flow, ref int depth,
                    ref global::System.Collections.Generic.KeyValuePair<ushort, global::la.avdecc.controller.model.MemoryObjectNode>
                        entry)
            {
                // True only when the memory object's static model type equals FirmwareImage. The
                // entry key is not consulted.
                bool isFirmwareImage = (entry.Value.staticModel.memoryObjectType ==
                          global::la.avdecc.entity.model.MemoryObjectType.FirmwareImage);
                flow = 0;
                return isFirmwareImage;
            }
        }

        /// <summary>
        /// Carries one clock domain index for the predicate below, which picks the model clock
        /// domain whose Index equals it.
        /// </summary>
        private sealed class ClockDomainIndexScope
        {
            public ushort index;
            private static nint[] handles;

            private static bool MatchesClockDomain(
                ref int state, ref int flow, ref int depth,
                ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ClockDomainIndexScope scope)
            {
                // Compares the index only, so the first model domain with that index matches even
                // if others share it.
                bool matches = (clockDomain.Index == scope.index);
                flow = 0;
                return matches;
            }

            static ClockDomainIndexScope()
            {
                SynchronizedServerContextSinkDBCSCodePageEncoding();
            }
        }

        /// <summary>
        /// Holds the running global input and output cluster counters, plus the controlled entity
        /// used for naming. Input and output scopes that point at the same instance through indices
        /// number their clusters in one shared sequence per direction, and the two directions are
        /// counted independently.
        /// </summary>
        private sealed class ClusterIndexScope
        {
            public uint globalInputIndex;
            public global::la.avdecc.controller.ControlledEntity entity;
            public uint globalOutputIndex;

            private static nint[] handles;

            static ClusterIndexScope()
            {
                StringBuilderCacheInterfaceImplementedInVersionAttribute();
            }
        }

        /// <summary>
        /// Holds the stream port index for input clusters and links to the shared counters in
        /// ClusterIndexScope.
        /// </summary>
        private sealed class InputClusterScope
        {
            public ushort streamPortIndex;
            public ClusterIndexScope indices;
            private static nint[] handles;

            private static ControllerServiceModel.Datastore.Model.AudioClusterStatic
                CreateInputCluster(
                    ref int state, ref int flow, ref int depth,
                    ref uint globalIndex, InputClusterScope scope, ref global::System.Collections.Generic.KeyValuePair<ushort,
                        global::la.avdecc.controller.model.AudioClusterNode> entry)
            {
                // Post-increment of the shared input counter: if globalInputIndex is 3, the new
                // cluster gets 3, the ref globalIndex is set to 3 and the counter becomes 4 for
                // the next cluster.
                uint current = scope.indices.globalInputIndex;
                globalIndex = current;
                scope.indices.globalInputIndex = globalIndex + 1u;
                // Builds the cluster from the global index, the cluster descriptor key and the
                // stream port index. A null default name from GetDefaultNameOfAudioCluster is
                // replaced by an empty string, so the cluster name is never null.
                ControllerServiceModel.Datastore.Model.AudioClusterStatic cluster = new(globalIndex, entry.Key, scope.streamPortIndex,
                    global::DrasaZa.AvdeccEntity.GetDefaultNameOfAudioCluster(scope.indices.entity, entry.Value) ??
                    global::System.String.Empty);
                flow = 0;
                return cluster;
            }

            static InputClusterScope()
            {
                ParseRecordSetThrowOnRelative();
            }
        }

        /// <summary>
        /// Output counterpart of InputClusterScope, which advances globalOutputIndex instead of
        /// globalInputIndex.
        /// </summary>
        private sealed class OutputClusterScope
        {
            public ushort streamPortIndex;
            public ClusterIndexScope indices;
            private static nint[] handles;

            private static ControllerServiceModel.Datastore.Model.AudioClusterStatic
                CreateOutputCluster(
                    ref int state, ref int flow, ref int depth,
                    ref uint globalIndex,
                    OutputClusterScope scope,
                    ref global::System.Collections.Generic.KeyValuePair<ushort, global::la.avdecc.controller.model.AudioClusterNode>
                        entry)
            {
                // Same post-increment on the output counter: if globalOutputIndex is 0, the
                // cluster gets 0 and the counter moves to 1, without changing the input sequence.
                uint current = scope.indices.globalOutputIndex;
                globalIndex = current;
                scope.indices.globalOutputIndex = globalIndex + 1u;
                ControllerServiceModel.Datastore.Model.AudioClusterStatic cluster = new(globalIndex, entry.Key, scope.streamPortIndex,
                    global::DrasaZa.AvdeccEntity.GetDefaultNameOfAudioCluster(scope.indices.entity, entry.Value) ??
                    global::System.String.Empty);
                flow = 0;
                return cluster;
            }

            static OutputClusterScope()
            {
                GetResourceSetAF();
            }
        }

        /// <summary>
        /// Holds a clock domain index and its node, so that predicates can find the matching model
        /// domain and its currently selected clock source.
        /// </summary>
        private sealed class ClockDomainScope
        {
            public ushort index;
            public global::la.avdecc.controller.model.ClockDomainNode clockDomainNode;

            private static nint[] handles;

            private static bool MatchesClockDomain(
                ref int state, ref int flow, ref int depth,
                ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ClockDomainScope scope)
            {
                bool matches = (clockDomain.Index == scope.index);
                flow = 0;
                return matches;
            }

            private static bool MatchesClockSource(
                ref int state, ref int flow, ref int depth,
                ControllerServiceModel.Datastore.Model.IClockSource clockSource, ClockDomainScope scope)
            {
                // Compares the source Index with clockSourceIndex from the node's dynamic model,
                // that is the source the domain has selected right now, not a fixed descriptor
                // value. The match therefore follows the node's dynamic state at the moment of the
                // call.
                bool matches = (clockSource.Index == scope.clockDomainNode.dynamicModel.clockSourceIndex);
                flow = 0;
                return matches;
            }

            static ClockDomainScope()
            {
                INormalizeForIsolatedStorageIsNestedFamily();
            }
        }

        /// <summary>
        /// Holds a clock source's static model, so that the predicate below can find the stream
        /// that the source is located on.
        /// </summary>
        private sealed class ClockSourceScope
        {
            public global::la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel;

            private static nint[] handles;

            private static bool MatchesLocationStream(
                ref int state, ref int flow, ref int depth,
                ControllerServiceModel.Datastore.Model.IAvdeccStream stream, ClockSourceScope scope)
            {
                // Matches by stream Index against the static clockSourceLocationIndex. Streams of
                // either direction that share the index would all match, so the caller's choice of
                // stream list decides which one is found.
                bool matches = (stream.Index == scope.staticModel.clockSourceLocationIndex);
                flow = 0;
                return matches;
            }

            static ClockSourceScope()
            {
                ConvOvfIGetContextNameObject();
            }
        }
    }
}
