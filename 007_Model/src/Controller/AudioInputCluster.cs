/*
 * Abstract input cluster that passes its id and index straight to the base.
 */
using Model.AudioClusters;

namespace Model.Controller;

public abstract class AudioInputCluster(EntityId parentEntityId, ushort index) : AudioCluster(parentEntityId, index);
