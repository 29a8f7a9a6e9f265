// Does the editor's part for the scripts in src/, on the UnityEngine stand-in, and no more: makes the
// object of a Create menu entry (or of a script's class name), runs one of its [ContextMenu] commands,
// and prints its name and saved fields.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        var scripts = typeof(CharacterSOModel).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(ScriptableObject)) || type.IsSubclassOf(typeof(MonoBehaviour)))
            .ToDictionary(type => type.GetCustomAttribute<CreateAssetMenuAttribute>()?.menuName ?? type.Name);
        if (args.Length == 0)
        {
            Console.WriteLine(string.Join(Environment.NewLine, scripts.Keys));
            return 0;
        }
        if (!scripts.TryGetValue(args[0], out var script))
            return Fail($"unknown menu or script: {args[0]}");

        var obj = (UnityEngine.Object)Activator.CreateInstance(script);
        obj.name = script.GetCustomAttribute<CreateAssetMenuAttribute>()?.fileName ?? script.Name;
        if (args.Length > 1)
        {
            var command = script.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(method => method.GetCustomAttribute<ContextMenu>()?.menuItem == args[1]);
            if (command == null)
                return Fail($"unknown command of {args[0]}: {args[1]}");
            var values = command.GetParameters()
                .Select((parameter, i) => i + 2 < args.Length
                    ? Convert.ChangeType(args[i + 2], parameter.ParameterType)
                    : parameter.DefaultValue)
                .ToArray();
            command.Invoke(obj, values);
        }
        Console.WriteLine($"{obj.name} {JsonUtility.ToJson(obj)}");
        return 0;
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine(message);
        return 1;
    }
}
