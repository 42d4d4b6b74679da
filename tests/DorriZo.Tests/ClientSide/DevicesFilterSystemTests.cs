/*
 * Shows the rules of DevicesFilterSystem: Include admits only its systems, an empty filter admits
 * every device, Exclude beats Include, MatchesDefaultSystem follows the same rules, and equality
 * compares set contents.
 */
using System.Collections.Immutable;
using Model;
using Model.Controller;
using Model.SystemId;

namespace DorriZo.Tests.ClientSide;

public class DevicesFilterSystemTests
{
    private static DeviceSystem System(ulong id) => new(new DeviceSystemId(id));

    /// <summary>
    /// The fake answers only the SystemInfo getter and throws for any other member, so Matches is
    /// shown to read nothing else.
    /// </summary>
    private static IDevice Device(ulong systemId) => Fake.Of<IDevice>((name, _) =>
        name == "get_SystemInfo" ? new DeviceSystemInfo(true, new DeviceSystemId(systemId)) : throw new NotSupportedException(name));

    [Fact]
    public void IncludeAdmitsOnlyItsSystems_AndAnEmptyIncludeAdmitsAll()
    {
        var filter = DevicesFilterSystem.FromSystem(System(1))!;

        Assert.True(filter.Matches(Device(1)));
        Assert.False(filter.Matches(Device(2)));
        Assert.True(new DevicesFilterSystem().Matches(Device(2)));
        // With no system given, FromSystem returns no filter at all.
        Assert.Null(DevicesFilterSystem.FromSystem(null));
    }

    [Fact]
    public void ExcludeWinsOverInclude()
    {
        var filter = new DevicesFilterSystem
        {
            Include = ImmutableHashSet.Create(System(1), System(2)),
            Exclude = ImmutableHashSet.Create(System(2)),
        };

        Assert.True(filter.Matches(Device(1)));
        Assert.False(filter.Matches(Device(2)));
    }

    [Fact]
    public void DefaultSystemFollowsTheSameRules()
    {
        Assert.True(new DevicesFilterSystem().MatchesDefaultSystem);
        Assert.False(DevicesFilterSystem.FromSystem(System(1))!.MatchesDefaultSystem);
        // Excluding DefaultSystem turns MatchesDefaultSystem false even though Include is empty.
        Assert.False(new DevicesFilterSystem { Exclude = ImmutableHashSet.Create(DeviceSystem.DefaultSystem) }.MatchesDefaultSystem);
    }

    [Fact]
    public void FiltersAreEqualOnlyWhenBothSetsHoldTheSameSystems()
    {
        var filter = new DevicesFilterSystem { Include = ImmutableHashSet.Create(System(1), System(2)) };

        // Sets built in a different order are still equal.
        Assert.Equal(filter, new DevicesFilterSystem { Include = ImmutableHashSet.Create(System(2), System(1)) });
        // The same Include with a different Exclude is not equal.
        Assert.NotEqual(filter, new DevicesFilterSystem { Include = filter.Include, Exclude = ImmutableHashSet.Create(System(3)) });
    }
}
