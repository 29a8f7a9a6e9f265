using IXRANEX.Telnoza.Pciv.Models;
using Xunit;

// Model.Instances and the console are shared by the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModelTests
{
    [Fact]
    public void CharacterRegistersItsDirtsAndFactsAndDisposeTakesItOutOnce()
    {
        int before = Model.Instances?.Count ?? 0;
        var character = new CharacterModel(2);
        Assert.Equal(before + 5, Model.Instances.Count);

        character.Dispose();
        Assert.Equal(before + 4, Model.Instances.Count);
        Assert.DoesNotContain(character, Model.Instances);

        character.Dispose();
        Assert.Equal(before + 4, Model.Instances.Count);
    }
}
