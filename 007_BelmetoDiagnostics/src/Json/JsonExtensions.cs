namespace Belmeto.Json
{
    using Newtonsoft.Json.Linq;

    public static class JsonExtensions
    {
        /// <summary>
        /// The value of the first property of that name, at any depth of the JSON text.
        /// </summary>
        public static T DeserializeProp<T>(string prop, string json)
        {
            var token = JToken.Parse(json).SelectToken("$.." + prop);
            return token == null ? default(T) : token.ToObject<T>();
        }
    }
}
