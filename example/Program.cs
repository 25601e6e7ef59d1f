// The host: fills the item catalog from the arguments, then runs the plug-in.
using System;
using System.Collections.Generic;
using RoR2;

foreach (string arg in args)
{
    // Each argument has the form tier:tags; for example "lunar:Damage,Utility" puts the next index
    // into lunarItemList and gives that item both tags, while an unknown tier puts it in a
    // throwaway list.
    string[] parts = arg.Split(':');
    List<ItemIndex> list = parts[0] switch
    {
        "tier1" => ItemCatalog.tier1ItemList,
        "tier2" => ItemCatalog.tier2ItemList,
        "tier3" => ItemCatalog.tier3ItemList,
        "lunar" => ItemCatalog.lunarItemList,
        _ => new List<ItemIndex>()
    };
    // The index is the count before the add below, so it points at the ItemDef added on the next
    // lines.
    list.Add((ItemIndex)ItemCatalog.itemDefs.Count);
    ItemTag[] tags = parts.Length > 1 ? Array.ConvertAll(parts[1].Split(','), Enum.Parse<ItemTag>) : new ItemTag[0];
    ItemCatalog.itemDefs.Add(new ItemDef { tags = tags });
}
MakeMithrixNotBS.MakeMithrixNotBS plugin = new MakeMithrixNotBS.MakeMithrixNotBS();
plugin.Awake();
plugin.Update();
plugin.Update();
for (int i = 0; i < args.Length; i++)
{
    Console.WriteLine(args[i] + " -> " + string.Join(",", ItemCatalog.itemDefs[i].tags));
}
