/*
 * Runs Program.Main in-process with the console writers captured, and checks the exit code, the
 * printed name-and-JSON line and the error text for Create menu entries, a script name and
 * ContextMenu commands.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class ExampleTests
{
    const string Dirt = "{\"name\":\"dirt\",\"dirtFacts\":[{\"name\":\"dirt fact model\",\"LocalizationKey\":\"key\"}],\"count\":0}";

    static (int code, string output, string error) Run(params string[] args)
    {
        var (output, error) = (new StringWriter(), new StringWriter());
        // The real writers are kept so that the finally block restores them even when Main throws;
        // swapping the global console relies on the assembly-wide switch-off of parallel tests in
        // ModelTests.cs.
        var (stdout, stderr) = (Console.Out, Console.Error);
        Console.SetOut(output);
        Console.SetError(error);
        try
        {
            return (Program.Main(args), output.ToString(), error.ToString());
        }
        finally
        {
            Console.SetOut(stdout);
            Console.SetError(stderr);
        }
    }

    /// <summary>
    /// Builds the expected line for a CharacterSO that holds dirts copies of Dirt, for example 2
    /// gives two Dirt objects joined by a comma.
    /// </summary>
    static string Character(int dirts) =>
        "CharacterSO {\"characterModel\":{\"name\":\"character\",\"dirts\":["
        + string.Join(",", Enumerable.Repeat(Dirt, dirts)) + "],\"isGood\":false}}" + Environment.NewLine;

    [Theory]
    [InlineData("Models/ATypeNode", "ATypeNode {\"parent\":null,\"children\":null,\"plainObject\":null,\"aType\":null}")]
    [InlineData("MBTestModel", "MBTestModel {\"model\":null}")]
    public void CreateMakesTheNamedAssetWithItsSavedFields(string menu, string expected)
    {
        Assert.Equal((0, expected + Environment.NewLine, ""), Run(menu));
    }

    [Theory]
    [InlineData(3, "3")]
    [InlineData(0, "0")]
    [InlineData(1)]
    public void GenerateDefaultsGivesCountDirtsEachWithOneFact(int dirts, params string[] count)
    {
        // With no count argument, Program passes the parameter's default value, which these
        // expectations treat as one dirt.
        Assert.Equal((0, Character(dirts), ""), Run(["Models/CharacterSO", "Generate Defaults", .. count]));
    }

    [Fact]
    public void GenerateFromSpreadsheetLogsThenGivesTheDefaultCharacter()
    {
        var expected = "Download spreadsheet" + Environment.NewLine + "Update character model" + Environment.NewLine + Character(1);
        // Debug.Log writes to the same captured output, so the log lines come before the JSON
        // line.
        Assert.Equal((0, expected, ""), Run("Models/CharacterSO", "Generate From Spreadsheet"));
    }

    [Theory]
    [InlineData("Models/Nothing")]
    [InlineData("Models/CharacterSO", "Nothing")]
    public void UnknownMenuOrCommandFails(params string[] args)
    {
        var (code, output, error) = Run(args);
        Assert.Equal((1, ""), (code, output));
        Assert.Single(error.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
