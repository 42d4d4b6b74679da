/*
 * Stream connection status; Connected is 0, so default values read as Connected.
 */
namespace Model
{
  public enum StreamConnectionStatus
  {
    Connected,
    Error,
  }
}
