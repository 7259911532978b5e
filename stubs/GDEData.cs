// Replacement for the Game Data Editor store asset: reads the game's data file.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameDataEditor;

public class GDEData
{
    static JsonSerializerOptions options = new() { IncludeFields = true };
    JsonObject root;

    public GDEData(string path) => root = JsonNode.Parse(System.IO.File.ReadAllText(path)).AsObject();

    public List<string> GetKeysBySchema(string schema) => root[schema].AsObject().Select(p => p.Key).ToList();

    public bool TryGetCustom<T>(string key, out T data) where T : GDERecord
    {
        data = root.Select(p => p.Value[key]?.Deserialize<T>(options)).FirstOrDefault(d => d != null);
        data?.Key = key;
        return data != null;
    }
}
