/*
 * Checks the Model.Instances registry: a CharacterModel(2) is expected to add five entries, the
 * first Dispose removes one entry and a second removes none, and a generated character with no
 * reference left disappears once it is collected.
 */
using System;
using System.Runtime.CompilerServices;
using IXRANEX.Telnoza.Pciv.Models;
using Xunit;

// Model.Instances and the console are shared by the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModelTests
{
    [Fact]
    public void CharacterRegistersItsDirtsAndFactsAndDisposeTakesItOutOnce()
    {
        Collect();
        // Instances can be null before any model exists, so the baseline counts that as zero.
        int before = Model.Instances?.Count ?? 0;
        var character = new CharacterModel(2);
        Assert.Equal(before + 5, Model.Instances.Count);

        character.Dispose();
        Assert.Equal(before + 4, Model.Instances.Count);
        Assert.DoesNotContain(Model.Instances, instance => instance.TryGetTarget(out var model) && model == character);

        character.Dispose();
        Assert.Equal(before + 4, Model.Instances.Count);
    }

    [Fact]
    public void DroppedCharacterLeavesTheRegistryOnceCollected()
    {
        Collect();
        int before = Model.Instances?.Count ?? 0;
        Drop();
        Collect();
        Assert.Equal(before, Model.Instances.Count);
    }

    /// <summary>
    /// NoInlining keeps the generated character's reference out of the test method's frame, so that
    /// the next Collect can reclaim it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static void Drop() => CharacterModel.Generate(2);

    // Finalizes the models that earlier tests dropped, so that none leaves the registry mid-test.
    static void Collect()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
