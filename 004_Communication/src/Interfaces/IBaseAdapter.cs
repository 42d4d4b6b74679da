/*
 * Minimal adapter contract: a parameterless pair of methods to start and stop listening.
 */
namespace Communication.Interfaces;

public interface IBaseAdapter
{
	void StartListening();

	void StopListening();
}
