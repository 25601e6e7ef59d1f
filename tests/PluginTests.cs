/*
 * Runs the plug-in against the stubbed game API. One test redirects the console to read what Awake
 * posts. The other seeds five items in the static catalog, puts the first four into the four item
 * lists, calls Update twice and inspects the tags. Both tests work on static state shared by the
 * whole process.
 */
using System;
using System.IO;
using System.Linq;
using RoR2;
using Xunit;

public class PluginTests
{
    [Fact]
    public void AwakePostsLoadedToChat()
    {
        StringWriter chat = new StringWriter();
        Console.SetOut(chat);
        new MakeMithrixNotBS.MakeMithrixNotBS().Awake();
        Assert.Equal("MakeMithrixNotBS Loaded!", chat.ToString().Trim());
    }

    [Fact]
    public void FirstUpdateAppendsCannotStealOnceToListedItems()
    {
        ItemTag[][] oldTags = { new[] { ItemTag.Damage, ItemTag.Utility }, new ItemTag[0], new[] { ItemTag.Healing, ItemTag.Damage }, new[] { ItemTag.Utility }, new[] { ItemTag.Damage } };
        foreach (ItemTag[] tags in oldTags)
        {
            ItemCatalog.itemDefs.Add(new ItemDef { tags = tags });
        }
        // Indices 0 to 3 match the items above only if itemDefs was empty before this test.
        ItemCatalog.tier1ItemList.Add((ItemIndex)0);
        ItemCatalog.tier2ItemList.Add((ItemIndex)1);
        ItemCatalog.tier3ItemList.Add((ItemIndex)2);
        ItemCatalog.lunarItemList.Add((ItemIndex)3);
        MakeMithrixNotBS.MakeMithrixNotBS plugin = new MakeMithrixNotBS.MakeMithrixNotBS();
        plugin.Update();
        plugin.Update();
        for (int i = 0; i < 4; i++)
        {
            ItemTag[] tags = ItemCatalog.itemDefs[i].tags;
            Assert.Equal(oldTags[i], tags.Take(oldTags[i].Length));
            // The old tags must stay in order at the front, and the second Update must not add
            // another CannotSteal.
            Assert.Single(tags, ItemTag.CannotSteal);
        }
        // Item 4 is in no list, so it must keep the very same array object.
        Assert.Same(oldTags[4], ItemCatalog.itemDefs[4].tags);
    }
}
