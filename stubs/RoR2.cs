// Stand-in for the game's API (namespace RoR2): only the members called here.
using System.Collections.Generic;

namespace RoR2
{
    public static class Chat
    {
        /// <summary>
        /// Writes the message to the console, which the tests capture, instead of showing it in the
        /// game's chat.
        /// </summary>
        public static void AddMessage(string message)
        {
            System.Console.WriteLine(message);
        }
    }
    public enum ItemIndex
    {
    }
    public enum ItemTag
    {
        Damage = 1,
        Healing,
        Utility,
        CannotSteal
    }
    public class ItemDef
    {
        public ItemTag[] tags;
    }
    public static class ItemCatalog
    {
        public static List<ItemDef> itemDefs = new List<ItemDef>();
        public static List<ItemIndex> tier1ItemList = new List<ItemIndex>();
        public static List<ItemIndex> tier2ItemList = new List<ItemIndex>();
        public static List<ItemIndex> tier3ItemList = new List<ItemIndex>();
        public static List<ItemIndex> lunarItemList = new List<ItemIndex>();
        public static ItemDef GetItemDef(ItemIndex itemIndex)
        {
            return itemDefs[(int)itemIndex];
        }
    }
    public class SceneDef
    {
    }
    public class Stage
    {
        public static Stage instance;
        public void BeginAdvanceStage(SceneDef scene)
        {
        }
    }
    public class Run
    {
        public static Run instance;
        public SceneDef nextStageScene;
    }
}
