/*
 * Declares two member-less interfaces that only extend IBaseAdapter and add nothing to it.
 */
namespace Communication.Interfaces.Counters;

public interface IInputStreamCountersAdapter : IBaseAdapter;

public interface IEntityCountersAdapter : IBaseAdapter;
