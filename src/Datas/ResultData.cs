using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Obsalin.Shared;

namespace Noboxs.Datas;

/// <summary>The leads of a run and their database: one JSON file a list in the program's data folder.</summary>
public class ResultData
{
    public static string Folder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsalin");

    public List<Lead> Datas { get; } = new List<Lead>();

    public static string ListFile(string list) => Path.Combine(Folder, list + ".json");

    /// <summary>Writes Datas into the list's file, in place of the saved leads with the same Url.</summary>
    public void Save(string list)
    {
        var file = ListFile(list);
        var saved = File.Exists(file) ? JsonConvert.DeserializeObject<List<Lead>>(File.ReadAllText(file)) : new List<Lead>();
        Directory.CreateDirectory(Folder);
        File.WriteAllText(file, JsonConvert.SerializeObject(saved.Where(l => Datas.All(d => d.Url != l.Url)).Concat(Datas), Formatting.Indented));
    }
}
