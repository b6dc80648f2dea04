using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.GUI.Interaction
{
    /// <summary>
    /// Handle a group of intereaction.
    /// </summary>
    public class InteractionGroup
    {
        /// <summary>
        /// Add the given item.
        /// </summary>
        /// <param name="item">Item to add.</param>
        public void Add(IInteractable item)
        {
            // Duplicates are not rejected; IndexOf then reports the first occurrence.
            _items.Add(item);
        }

        /// <summary>
        /// Check whether the items contains the following interactable.
        /// </summary>
        /// <param name="item">Item to check for.</param>
        /// <returns>True if the item is contained.</returns>
        public bool Contains(IInteractable item)
        {
            return _items.Contains(item);
        }

        /// <summary>
        /// Clears all items of the InteractionGroup
        /// </summary>
        public void Clear()
        {
            _items.Clear();
        }

        private List<IInteractable> _items = new List<IInteractable>();

        /// <summary>
        /// Gets item list.
        /// </summary>
        public IEnumerable<IInteractable> Items
        {
            get
            {
                return _items;
            }
        }

        /// <summary>
        /// selected item
        /// </summary>
        private IInteractable _seleced = null;

        /// <summary>
        /// picked item
        /// </summary>
        private IInteractable _picked;

        /// <summary>
        /// Whether items of this group can be selected.
        /// </summary>
        public bool selectable = true;

        /// <summary>
        /// Gets the selected item.
        /// </summary>
        public IInteractable Selected
        {
            get
            {
                return _seleced;
            }
        }

        /// <summary>
        /// Gets the picked item.
        /// </summary>
        public IInteractable Picked
        {
            get
            {
                return _picked;
            }
        }

        /// <summary>
        /// Gets the index of the picked item.
        /// </summary>
        public int IndexOfPicked
        {
            get
            {
                return _items.IndexOf(_picked);
            }
        }

        /// <summary>
        /// Gets the index of the selected item.
        /// </summary>
        public int IndexOfSelected
        {
            get
            {
                return _items.IndexOf(_seleced);
            }
        }

        /// <summary>
        /// Pick given sprite. Only sprites in group can be picked.
        /// </summary>
        /// <param name="pick">Sprite to set picked.</param>
        public void Pick(IInteractable pick)
        {
            // The selected item is skipped, so picking never changes its state.
            foreach (IInteractable item in _items)
                if (item != _seleced)
                    item.OnPick(item == pick);

            // The pick is stored even when the item is not in the group, in which case
            // IndexOfPicked returns -1.
            _picked = pick;
        }

        /// <summary>
        /// Pick given sprite. Only sprites in group can be picked.
        /// </summary>
        /// <param name="index">Index of the sprite to set picked.</param>
        public void Pick(int index)
        {
            // Out-of-range indices are ignored silently, leaving the pick unchanged.
            if (index >= 0 && index < _items.Count)
                Pick(_items[index]);
        }

        /// <summary>
        /// record selection and pass to elements
        /// </summary>
        /// <param name="select">selected element or null</param>
        public void Select(IInteractable select)
        {
            // When selectable is false, selecting and clearing the selection do nothing.
            if (selectable)
            {
                foreach (IInteractable item in _items)
                    item.OnSelect(item == select);
                _seleced = select;
            }
        }

        /// <summary>
        /// set element at index to selected and call evetnhandler on every element
        /// </summary>
        /// <param name="index">index of the element to select</param>
        public void Select(int index)
        {
            if (index >= 0 && index < _items.Count)
                Select(_items[index]);
        }

        /// <summary>
        /// un check everything
        /// call this and never worry about checked
        /// </summary>
        public void UnPickAll()
        {
            // null matches no item, so every non-selected item receives OnPick(false).
            Pick((IInteractable)null); // cast to keep compiler from confusing it with other base-classes
        }

        /// <summary>
        /// un select all elements
        /// </summary>
        public void UnSelectAll()
        {
            Select((IInteractable)null); // cast to keep compiler from confusing it with other base-classes
        }
    }
}
