/*
 * Lets System.Text.Json handle IPagedList<T>: the factory matches any closed IPagedList<T> and
 * builds a nested converter for that T. Reading always yields a PagedList<T>.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Rendanix.Model;

/// <summary>
/// 分页列表 JSON 转换器：把 IPagedList&lt;T&gt; 读作 PagedList&lt;T&gt;
/// </summary>
public class PagedListJsonConverter : JsonConverterFactory
{
    /// <inheritdoc />
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(IPagedList<>);

    /// <inheritdoc />
    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        => (JsonConverter)Activator.CreateInstance(typeof(Converter<>).MakeGenericType(typeToConvert.GetGenericArguments()));

    private sealed class Converter<T> : JsonConverter<IPagedList<T>>
    {
        /// <summary>
        /// Targets PagedList&lt;T&gt;, which CanConvert rejects, so this call does not come back
        /// into this converter.
        /// </summary>
        public override IPagedList<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            => JsonSerializer.Deserialize<PagedList<T>>(ref reader, options);

        /// <summary>
        /// Serializes by runtime type; passing IPagedList&lt;T&gt; would select this converter
        /// again and recurse.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, IPagedList<T> value, JsonSerializerOptions options)
            => JsonSerializer.Serialize(writer, value, value.GetType(), options);
    }
}
