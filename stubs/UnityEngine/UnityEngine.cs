// A plain stand-in for the engine's UnityEngine assembly, so that the scripts in src/ build and run
// outside the editor. It holds only the members that src/ and example/ use; no engine is behind it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class ScriptableObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public class Sprite : Object
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ContextMenu : Attribute
    {
        public ContextMenu(string itemName)
        {
            menuItem = itemName;
        }

        public string menuItem { get; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { SavedFields } }
        };

        /// <summary>
        /// Writes the fields the engine saves: public and [SerializeField] instance fields, base
        /// classes' first.
        /// </summary>
        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        static void SavedFields(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object)
                return;
            info.Properties.Clear();
            var types = new Stack<Type>();
            for (var type = info.Type; type != null; type = type.BaseType)
                types.Push(type);
            foreach (var type in types)
            {
                var flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                foreach (var field in type.GetFields(flags))
                {
                    if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                    {
                        var property = info.CreateJsonPropertyInfo(field.FieldType, field.Name);
                        property.Get = field.GetValue;
                        info.Properties.Add(property);
                    }
                }
            }
        }
    }
}
