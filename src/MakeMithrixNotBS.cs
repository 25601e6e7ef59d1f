/*
 * Adds the CannotSteal tag to each item in the tier 1, tier 2, tier 3 and lunar catalog lists. The
 * constructor raises a flag, and the first Update call runs the tag edit once and then clears the
 * flag, so the edit happens after construction rather than inside it.
 */
using RoR2;
using BepInEx;

namespace MakeMithrixNotBS
{
    [BepInPlugin("com.MakeMithrixNotBS", "MakeMithrixNotBS", "1.0.0")]
    public partial class MakeMithrixNotBS : BaseUnityPlugin
    {
        /// <summary>
        /// Set by the constructor and cleared after the single ModifyItems run; without the reset,
        /// every frame would append more tag slots again.
        /// </summary>
        private bool modifyItems;
        public void Awake()
        {
            Chat.AddMessage("MakeMithrixNotBS Loaded!");
        }
        public void Update()
        {
            if (modifyItems)
            {
                ModifyItems();
                modifyItems = false;
            }
        }
        private void AdvanceStage()
        {
            // Asks the current stage to start moving to the run's next stage scene.
            Stage.instance.BeginAdvanceStage(Run.instance.nextStageScene);
        }
        private void ModifyItems()
        {
            foreach (ItemIndex item in ItemCatalog.tier1ItemList)
            {
                ItemDef itemDef = ItemCatalog.GetItemDef(item);
                // Two slots longer than before: with 3 existing tags the new array has 5 slots,
                // tags 0 to 2 are copied, and CannotSteal goes in slot 4.
                ItemTag[] tags = new ItemTag[itemDef.tags.Length + 2];
                int i = 0;
                for (; i < itemDef.tags.Length; i++)
                {
                    tags[i] = itemDef.tags[i];
                }
                tags[i + 1] = ItemTag.CannotSteal;
                // Assigning the new array back to the ItemDef is what makes the added tag take
                // effect for this item.
                itemDef.tags = tags;
            }
            // Same copy-and-append as above, for tier 2 items.
            foreach (ItemIndex item in ItemCatalog.tier2ItemList)
            {
                ItemDef itemDef = ItemCatalog.GetItemDef(item);
                ItemTag[] tags = new ItemTag[itemDef.tags.Length + 2];
                int i = 0;
                for (; i < itemDef.tags.Length; i++)
                {
                    tags[i] = itemDef.tags[i];
                }
                tags[i + 1] = ItemTag.CannotSteal;
                itemDef.tags = tags;
            }
            // Same copy-and-append, for tier 3 items.
            foreach (ItemIndex item in ItemCatalog.tier3ItemList)
            {
                ItemDef itemDef = ItemCatalog.GetItemDef(item);
                ItemTag[] tags = new ItemTag[itemDef.tags.Length + 2];
                int i = 0;
                for (; i < itemDef.tags.Length; i++)
                {
                    tags[i] = itemDef.tags[i];
                }
                tags[i + 1] = ItemTag.CannotSteal;
                itemDef.tags = tags;
            }
            // Same copy-and-append, for lunar items.
            foreach (ItemIndex item in ItemCatalog.lunarItemList)
            {
                ItemDef itemDef = ItemCatalog.GetItemDef(item);
                ItemTag[] tags = new ItemTag[itemDef.tags.Length + 2];
                int i = 0;
                for (; i < itemDef.tags.Length; i++)
                {
                    tags[i] = itemDef.tags[i];
                }
                tags[i + 1] = ItemTag.CannotSteal;
                itemDef.tags = tags;
            }
        }
        public MakeMithrixNotBS () {
            // Queues the one-time tag edit for the first Update.
            modifyItems = true;
        }
    }
}
