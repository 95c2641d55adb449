// Replacement for the fastJSON library, which no registry serves (not part of the product): only
// the members the project calls (JSON.ToObject<T>, JSON.ToJSON, JSON.RegisterCustomType,
// JSONParameters, Reflection's two delegates), handing the work on to Newtonsoft.Json.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fastJSON
{
    public sealed class Reflection
    {
        public delegate string Serialize(object data);
        public delegate object Deserialize(string data);
    }

    public class JSONParameters
    {
        public bool EnableAnonymousTypes;
        public bool SerializeNullValues = true;
    }

    public static class JSON
    {
        static readonly List<JsonConverter> customTypes = new List<JsonConverter>();

        /// <summary>
        /// Values of a registered type travel as the JSON string that serializer gives, and are
        /// read back through deserializer.
        /// </summary>
        public static void RegisterCustomType(Type type, Reflection.Serialize serializer, Reflection.Deserialize deserializer)
        {
            lock (customTypes) customTypes.Add(new CustomTypeConverter(type, serializer, deserializer));
        }

        static JsonSerializerSettings Settings(bool serializeNullValues)
        {
            lock (customTypes)
                return new JsonSerializerSettings
                {
                    Converters = new List<JsonConverter>(customTypes),
                    NullValueHandling = serializeNullValues ? NullValueHandling.Include : NullValueHandling.Ignore,
                    // Dates stay the strings they were written as; typed fields parse them themselves.
                    DateParseHandling = DateParseHandling.None,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                };
        }

        public static T ToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings(true));
        }

        public static string ToJSON(object obj, JSONParameters param)
        {
            return JsonConvert.SerializeObject(obj, Settings(param.SerializeNullValues));
        }

        class CustomTypeConverter : JsonConverter
        {
            readonly Type type;
            readonly Reflection.Serialize serializer;
            readonly Reflection.Deserialize deserializer;

            public CustomTypeConverter(Type type, Reflection.Serialize serializer, Reflection.Deserialize deserializer)
            {
                this.type = type;
                this.serializer = serializer;
                this.deserializer = deserializer;
            }

            public override bool CanConvert(Type objectType)
            {
                return objectType == type || Nullable.GetUnderlyingType(objectType) == type;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer s)
            {
                writer.WriteValue(serializer(value));
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer s)
            {
                if (reader.TokenType == JsonToken.Null) return null;
                return deserializer(Convert.ToString(reader.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
