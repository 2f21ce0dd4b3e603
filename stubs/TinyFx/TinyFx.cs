// Stand-in for TinyFx (not served by any registry): the serializer that src/ calls, on System.Text.Json.
using System.Text.Json;

namespace TinyFx
{
    public static class SerializerUtil
    {
        public static string SerializeJson(object value) => JsonSerializer.Serialize(value);
    }
}
