using System.Reflection;
using System.Runtime.CompilerServices;

namespace DorriZo.Tests;

/// <summary>
/// A stand-in for any interface: members answer from <see cref="Returns"/> (by member name), else
/// from <see cref="Otherwise"/> (given the name), else a member returning an interface answers
/// with another fake, kept per member. Event handlers are kept so that a test can raise the event.
/// </summary>
public class Fake : DispatchProxy
{
    public Dictionary<string, Func<object?[], object?>> Returns { get; } = new();
    public Func<string, object?[], object?>? Otherwise { get; set; }
    private readonly Dictionary<string, object?> _children = new();
    private readonly Dictionary<string, Delegate?> _events = new();

    public static T Create<T>(Action<Fake>? setup = null) where T : class
    {
        var proxy = DispatchProxy.Create<T, Fake>();
        setup?.Invoke(Of(proxy));
        return proxy;
    }

    public static T Of<T>(Func<string, object?[], object?> otherwise) where T : class => Create<T>(f => f.Otherwise = otherwise);

    public static Fake Of(object proxy) => (Fake)proxy;

    public void Raise(string eventName, object? sender, object? args) => _events.GetValueOrDefault(eventName)?.DynamicInvoke(sender, args);

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        var name = method!.Name;
        args ??= [];
        if (name.StartsWith("add_"))
        {
            _events[name[4..]] = Delegate.Combine(_events.GetValueOrDefault(name[4..]), (Delegate)args[0]!);
            return null;
        }
        if (name.StartsWith("remove_"))
        {
            _events[name[7..]] = Delegate.Remove(_events.GetValueOrDefault(name[7..]), (Delegate)args[0]!);
            return null;
        }
        if (Returns.TryGetValue(name, out var answer))
        {
            return answer(args);
        }
        if (Otherwise != null)
        {
            return Otherwise(name, args);
        }
        var type = method.ReturnType;
        if (type.IsInterface && !type.IsGenericType)
        {
            if (!_children.TryGetValue(name, out var child))
            {
                child = typeof(DispatchProxy).GetMethod(nameof(DispatchProxy.Create), 2, Type.EmptyTypes)!
                    .MakeGenericMethod(type, typeof(Fake)).Invoke(null, null);
                _children[name] = child;
            }
            return child;
        }
        return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }
}

internal static class TestSettings
{
    /// <summary>
    /// Points the settings folder of the controller service at a folder of the test run.
    /// </summary>
    [ModuleInitializer]
    internal static void UseTemporaryAppData()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("dorrizo-tests").FullName);
    }
}
