using System;
using System.Collections.Generic;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Inventory verwaltet das Inventar des aktuellen Charakters über den InventoryState des Spielstandes
    /// und bietet Zugriffsmethoden an.
    /// </summary>
    public class Inventory : GameComponent
    {
        /// <summary>
        /// Wird aufgerufen, wenn ein Item in das Inventar gelegt wurde.
        /// </summary>
        public event AssetEventHandler ItemAdded;

        /// <summary>
        /// Wird aufgerufen, wenn ein Item aus dem Inventar entfernt wurde.
        /// </summary>
        public event AssetEventHandler ItemRemoved;
        
        /// <summary>
        /// Wird aufgerufen, wenn der Status des Inventars umgeschaltet wurde.
        /// </summary>
        public event EventHandler StatusChanged;

        /// <summary>
        /// Raises ItemAdded only when a handler is subscribed; invoking a null event would throw
        /// NullReferenceException.
        /// </summary>
        private void FireItemAdded(ItemAsset i)
        {
            if (ItemAdded != null)
            {
                ItemAdded(this, new AssetEventArgs(i));
            }
        }

        private void FireItemRemoved(ItemAsset i)
        {
            if (ItemRemoved != null)
            {
                ItemRemoved(this, new AssetEventArgs(i));
            }
        }

        /// <summary>
        /// Fired only from the Active setter, and only when the value actually changes.
        /// </summary>
        private void FireStatusChanged()
        {
            if (StatusChanged != null)
            {
                StatusChanged(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Stays null until Start runs; every method that writes through it throws
        /// NullReferenceException before then.
        /// </summary>
        private InventoryState currentState;
        /// <summary>
        /// Mirrors the saved item ids of currentCharId only; items of other characters live solely
        /// in currentState.
        /// </summary>
        private List<ItemAsset> currentItems;
        private string currentCharId;

        /// <summary>
        /// Gibt alle gerade im Invntar liegenden Items zurück.
        /// Die Items werden so zurückgegeben, wie sie im Spielstand gesichert sind.
        /// </summary>
        public IEnumerable<ItemAsset> CurrentItems
        {
            get
            {
                return currentItems;
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Items zurüch, die gerade im Inventar liegen.
        /// </summary>
        public int CurrentItemCount
        {
            get
            {
                return currentItems.Count;
            }
        }

        /// <summary>
        /// Setting the character reloads currentItems from the saved game, but only after Start has
        /// set currentState.
        /// </summary>
        public string CurrentCharacter
        {
            get
            {
                return currentCharId;
            }
            set
            {
                currentCharId = value;

                //currentItem für character holen
                if (currentState != null)
                {
                    // Clearing first keeps the previous character's items out of the list.
                    currentItems.Clear();

                    ItemPool ip = PoolManager.Instance.GetPool<ItemPool>();

                    //nachholen
                    List<string> itemIds = currentState.GetItemIds(value);
                    // Each id goes through AddItem, so currentState.AddItem is called again for
                    // ids it already holds and ItemAdded fires per item. Ids the pool cannot
                    // resolve are skipped by AddItem's null check.
                    foreach (string itemId in itemIds)
                      AddItem(ip.GetTypedAssetById(itemId));
                }
            }
        }

        private bool active;

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                if (active != value)
                {
                    active = value;

                    FireStatusChanged();
                }
            }
        }
        #region Konstruktor
        /// <summary>
        /// currentCharId starts as an empty string, so a character id of "" counts as the current
        /// character until one is set.
        /// </summary>
        public Inventory(GameContext context)
            : base(context)
        {
            currentItems = new List<ItemAsset>();
            currentCharId = "";
        }
        #endregion

        /// <summary>
        /// Entfernt ein Item aus dem Inventar.
        /// </summary>
        /// <param name="assetRef">Ein AssetRef des Items, das entfernt werden soll.</param>
        public void RemoveItem(AssetRef assetRef)
        {
            // A reference to a non-item asset yields null through the as-cast, and RemoveItem then
            // does nothing.
            RemoveItem(assetRef.ReferencedAsset as ItemAsset);
        }

        /// <summary>
        /// Entfernt ein Item aus dem Inventar.
        /// </summary>
        /// <param name="itemId">Die Id des zu entfernenden Items.</param>
        public void RemoveItem(string ItemId)
        {
            RemoveItem(PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById(ItemId));
        }

        /// <summary>
        /// Entfernt ein Item aus dem Inventar.
        /// </summary>
        /// <param name="i">Das Item, das entfernt werden soll.</param>
        public void RemoveItem(ItemAsset i)
        {
            // Order matters: the saved state is changed first, then the in-memory list, then
            // handlers run, so handlers already see the item gone.
            if (i != null)
            {
                currentState.RemoveItem(i.Id, currentCharId);

                // List.Remove drops only the first matching entry, so a duplicate added twice
                // needs two removals.
                currentItems.Remove(i);

                FireItemRemoved(i);
            }
        }

        /// <summary>
        /// Entfernt ein Item aus dem Inventar des Characters, wenn das Item vorhanden ist.
        /// </summary>
        /// <param name="item">Das Item zum Charakter. Kann null sein, dann passiert nichts.</param>
        /// <param name="character">Der Charakter. Kann null sein, dann passiert nichts.</param>
        public void RemoveItemFromCharacter(ItemAsset ia, Character character)
        {
            if (character == null || ia == null)
            {
                return;
            }

            // Items of the current character go through RemoveItem so currentItems and ItemRemoved
            // stay in step; others only touch the saved state and raise no event.
            if (character.Id == currentCharId) //aktueller Charakter
            {
                RemoveItem(ia);
            }
            else
            {
                currentState.RemoveItem(ia.Id, character.Id);
            }
        }

        /// <summary>
        /// Entfernt ein Item aus dem Inventar des Characters, wenn das Item vorhanden ist.
        /// </summary>
        /// <param name="itemId">Itemid, kann nicht null sein.</param>
        /// <param name="characterId">Characterid, kann nicht null sein.</param>
        public void RemoveItemFromCharacter(string itemId, string characterId)
        {
            // Unlike the asset overload, this one does no null check.
            if (characterId == currentCharId) //aktueller Charakter
            {
                RemoveItem(itemId);
            }
            else
            {
                currentState.RemoveItem(itemId, characterId);
            }
        }
        /// <summary>
        /// Fügt ein Item zum Inventar hinzu.
        /// </summary>
        /// <param name="assetRef">Ein AssetRef auf das Item.</param>
        public void AddItem(AssetRef assetRef)
        {
            AddItem(assetRef.ReferencedAsset as ItemAsset);
        }

        /// <summary>
        /// Fügt ein Item zum Inventar hinzu.
        /// </summary>
        /// <param name="itemId">Die Id des hinzuzufügenden Items.</param>
        public void AddItem(string ItemId)
        {
            AddItem(PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById(ItemId));
        }

        /// <summary>
        /// Fügt ein Item zum Inventar hinzu.
        /// </summary>
        /// <param name="i">Das hinzuzufügende Item.</param>
        public void AddItem(ItemAsset i)
        {
            // Same order as RemoveItem: saved state, then list, then event.
            if (i != null)
            {
                currentState.AddItem(i.Id, currentCharId);
                
                currentItems.Add(i);

                FireItemAdded(i);
            }
        }

        /// <summary>
        /// Fügt ein Item zum Inventar des Charakters dazu
        /// </summary>
        /// <param name="item">Das Item zum Charakter. Kann null sein, dann passiert nichts.</param>
        /// <param name="character">Der Charakter. Kann null sein, dann passiert nichts.</param>
        public void AddItemToCharacter(ItemAsset ia, Character character)
        {
            if (ia == null || character == null)
            {
                return;
            }

            // Only the current character's additions reach currentItems and raise ItemAdded.
            if (character.Id == currentCharId) //aktueller Charakter
            {
                AddItem(ia);
            }
            else
            {
                currentState.AddItem(ia.Id, character.Id);
            }
        }

        /// <summary>
        /// Löscht den Inhalt des Inventars.
        /// </summary>
        public void Clear()
        {
            ItemAsset ia;
            // ToArray takes a copy because RemoveItem shrinks currentItems during the loop, which
            // would otherwise throw InvalidOperationException.
            foreach (ItemAsset i in currentItems.ToArray())
            {
                ia = i as ItemAsset;

                RemoveItem(ia);
            }
        }

        public void Clear(string characterId)
        {
            if (characterId == currentCharId)
            {
                Clear();
            }
            else
            {
                //an characterItems ran
                List<string> itemIds = currentState.GetItemIds(characterId);
                // Each id is passed to RemoveItemFromCharacter for a character that is not
                // current, so no ItemRemoved is raised.
                foreach (string itemId in itemIds)
                {
                    RemoveItemFromCharacter(itemId, characterId);
                }
            }
        }

        /// <summary>
        /// Gibt zurück, ob ein Item im Inventar liegt.
        /// </summary>
        /// <param name="itemAsset">Das zu testende Item.</param>
        /// <returns>true wenn das Item im Inventar liegt.</returns>
        internal bool Contains(ItemAsset itemAsset)
        {
            // Checks the saved state rather than currentItems.
            return Contains(itemAsset, currentCharId); //Auswertung erfolgt im InventoryState
        }

        /// <summary>
        /// Gibt zurück, ob das Item im Inventar des gegebenen Charakters liegt.
        /// Der Charakter muss nicht der gerade geladene Character sein. Die Daten liegen im Spielstand.
        /// </summary>
        /// <param name="itemAsset">Das zu testende Item.</param>
        /// <param name="characterid">Die Id des Charakters.</param>
        /// <returns>true wenn das Item im Inventar liegt.</returns>
        public bool Contains(ItemAsset itemAsset, string characterid)
        {
            if (itemAsset == null)
            {
                return false;
            }
            return currentState.Contains(itemAsset.Id, characterid);
        }

        #region IGameComponent members

        /// <summary>
        /// Inventory implementiert ein GameComponent, es nutzt ein Inventar-Objekt aus dem
        /// GameState. Wird beim Start des Spiels einmal aufgerufen.
        /// </summary>
        public void Start()
        {
            // Must run before CurrentCharacter is set or any add, remove or Contains call is made.
            currentState = Context.GameState.GetInventoryState();
        }

        /// <summary>
        /// Stop, wird relativ am Ende des Spiels aufgerufen. Leert das Inventar des aktuellen Charakters.
        /// </summary>
        public void Stop()
        {
            // Clear goes through RemoveItem, so it removes the items from the saved game as well
            // and raises ItemRemoved for each.
            Clear();
        }

        #endregion


    }
}
