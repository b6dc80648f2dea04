/*
 * Holds a receiver id, an event string and its data as three settable strings, with no checks of
 * its own.
 */
namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Being a struct, it is copied on assignment; a default instance has all three strings null.
    /// </summary>
    public struct DelayedEvent
    {
        private string receiverId;
        private string eventstring;
        private string eventdata;

        public string ReceiverId {
            get { return receiverId; }
            set { receiverId = value; }
        }

        public string Eventstring {
            get { return eventstring; }
            set { eventstring = value; }
        }

        public string Eventdata {
            get { return eventdata; }
            set { eventdata = value; }
        }
    }
    
}
