namespace ControllerService
{
    /// <summary>
    /// Which kind of interface a controller runs on: the host's network for online controllers,
    /// none for offline ones.
    /// </summary>
    public interface IControllerInterface
    {
        string Name { get; }
    }

    public class ControllerInterface : IControllerInterface
    {
        public static readonly ControllerInterface ETHERNET = new("ETHERNET");
        public static readonly ControllerInterface OFFLINE = new("OFFLINE");

        public ControllerInterface(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
