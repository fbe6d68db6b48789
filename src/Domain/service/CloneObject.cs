using System.Collections;
using Newtonsoft.Json;

namespace Domain.service
{
    /// <summary>Cópias profundas por JSON: a tela edita um clone, e o clone confirmado volta ao objeto original.</summary>
    public static class CloneObject<T> where T : class, new()
    {
        public static T Clone(T origem)
        {
            // Only what JSON serialises survives the copy; a null origem gives null back.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));
        }

        /// <summary>Copia o conteúdo da origem para o próprio objeto de destino (quem o guarda vê a cópia).</summary>
        public static void Clone(T origem, ref T destino)
        {
            // A null destino gets a new instance, returned through ref.
            destino ??= new T();
            (destino as IList)?.Clear();
            // Replace rebuilds nested objects and lists instead of merging into them; the Clear
            // above stops a list destino from gaining duplicates.
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(origem), destino, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }
    }
}
