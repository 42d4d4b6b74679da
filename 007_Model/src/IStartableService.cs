/*
 * Contract for services that start and stop listening synchronously.
 */
namespace Model;

public interface IStartableService
{
    void StartListening();
    void StopListening();
}
