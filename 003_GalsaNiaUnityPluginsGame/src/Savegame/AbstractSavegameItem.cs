/*
 * Serves as the base for one savegame entry: its type, name, version, episode, chapter, creation
 * time, play time, game state XML and file name. Subclasses decide how these are stored and what
 * Save writes. The virtual properties keep their values in private fields unless a subclass
 * overrides them. Entries sort newest first through CompareTo.
 */
using System;
using System.Xml;
using GalsaNia.Game.Core.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.Savegame
{
    /// <summary>
    /// A Savegame entry base class
    /// 
    /// Concrete classes decide on storage format and storage mechanics.
    /// For example there is a XmlSavegameItem.
    /// </summary>
    public abstract class AbstractSavegameItem : IComparable<AbstractSavegameItem>
    {

        #region Properties

        /// <summary>
        /// Marks the kind of save; the XML subclass stores it as the root's type attribute.
        /// </summary>
        public enum SavegameType
        {
            Default,
            Quicksave,
            Autosave
        }

        private float _version;
        private string _episode;
        private string _chapter;
        private DateTime _creationDateTime;
        private TimeSpan _timePlayed;
        private XmlElement _gamestate;
        private string _filename;

        public abstract SavegameType Type { get; set; }
        public abstract string Name { get; set; }

        public virtual float Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public virtual string Episode
        {
            get { return _episode; }
            set { _episode = value; }
        }

        public virtual string Chapter
        {
            get { return _chapter; }
            set { _chapter = value; }
        }

        public virtual DateTime CreationDateTime
        {
            get { return _creationDateTime; }
            set { _creationDateTime = value; }
        }

        public virtual TimeSpan TimePlayed
        {
            get { return _timePlayed; }
            set { _timePlayed = value; }
        }

        public virtual XmlElement Gamestate
        {
            get { return _gamestate; }
            set { _gamestate = value; }
        }

        public virtual string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        #endregion
        
        public int CompareTo(AbstractSavegameItem other)
        {
            // The arguments are swapped, which reverses the order, so an entry created later
            // compares as less and sorts first. A null other throws NullReferenceException.
            return other.CreationDateTime.CompareTo(this.CreationDateTime);
        }

        public abstract void Save();
    
    }

}
