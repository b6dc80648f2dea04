using System.Xml;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Character specific item game state.
    /// Adds dialog specific data access
    /// </summary>
    public class CharacterState:ItemState
    {
        /// <summary>
        /// Constructor
        /// 
        /// passes the node to the base class and adds a default dialog group
        /// </summary>
        /// <param name="node"></param>
        public CharacterState(XmlElement node)
            :base(node) {
            // Default, wenn kein Dialogset gewählt ist
            if (!dataNode.HasAttribute("dialoggroup"))
                dataNode.SetAttribute("dialoggroup", "default");
        }

        #region data access helpers

        /// <summary>
        /// dialog chain which is used by the character, unless a specific dialog
        /// is started. Defines which of the general dialogs the character will talk about.
        /// Also used to determine whether the character is e.g. friendly or not.
        /// </summary>
        public string DefaultDialogGroup {
            // The constructor makes sure this attribute exists, so the getter never meets null.
            get {
                return dataNode.Attributes["dialoggroup"].Value;
            }
            set {
                dataNode.Attributes["dialoggroup"].Value = value;
            }
        }

        #endregion
    }
}
