/*
 * Converts objects to and from JSON text in three ways: DataContractJsonSerializer working through
 * a memory stream, JavaScriptSerializer working on strings directly, and a hand-built writer over
 * public fields.
 */
using System;
using System.Collections.Generic;

public class Json
{
    /// <summary>
    /// Обёртка для встроенного сериализатора /// *** ОБЯЗАТЕЛЬНО ДОБАВЬТЕ ССЫЛКУ System.Runtime.Serialization на закладке Project->Add Reference->.net *** ///
    /// </summary>
    public static string ToJson(object obj)
    {
        return ToJson(obj, System.Text.Encoding.UTF8);
    }

    public static string ToJson(object obj, System.Text.Encoding enc)
    {
        // The serializer is built for the runtime type of obj, not a declared type, so obj cannot
        // be null here.
        var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(obj.GetType());
        using (var stream = new System.IO.MemoryStream())
        {
            serializer.WriteObject(stream, obj);
            // The bytes written to the stream are decoded with enc; the one-argument overload
            // passes UTF-8.
            return enc.GetString(stream.ToArray());
        }
    }

    public static T Parse<T>(string json)
    {
        return Parse<T>(json, System.Text.Encoding.UTF8);
    }

    public static T Parse<T>(string json, System.Text.Encoding enc)
    {
        // The text is encoded with enc first, and the serializer then reads it back as an object
        // of type T.
        using (var stream = new System.IO.MemoryStream(enc.GetBytes(json)))
        {
            var ser = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T));
            return (T)ser.ReadObject(stream);
        }
    }

    public static T Parse2<T>(string json)
    {
        var jsc = new System.Web.Script.Serialization.JavaScriptSerializer();
        return jsc.Deserialize<T>(json);
    }

    public static object Parse2(string json, Type targetType)
    {
        var jsc = new System.Web.Script.Serialization.JavaScriptSerializer();
        return jsc.Deserialize(json, targetType);
    }

    public static string ToJson2(object obj)
    {
        var jsc = new System.Web.Script.Serialization.JavaScriptSerializer();
        return jsc.Serialize(obj);
    }

    public static string ToJsonOld(object container)
    {
        if (container == null) return "";
        var fields = new List<string>();
        // A null container yields an empty string rather than "{}"; fields whose text is empty are
        // left out, and every value is written as a quoted string.
        foreach (var field in container.GetType().GetFields())
        {
            var value = "" + field.GetValue(container);
            value = value.Replace('"', ' ').Replace('"', ' ');
            if (string.IsNullOrEmpty(value)) continue;
            fields.Add("\"" + field.Name + "\":\"" + value + "\"");
        }
        return "{" + string.Join(",", fields.ToArray()) + "}";
    }
}
