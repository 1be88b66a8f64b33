// A stand-in for MSN Messenger, the Windows program behind MessengerClass, which COM
// cannot start on this machine: see MessengerStandIn.cs.
using System.Collections.Generic;
using System.Text;

namespace MSNMessengerAPI.StandIn
{
    /// <summary>
    /// A conversation window keeping contacts and history in memory; its position and size are only
    /// stored, while in real MSN Messenger setting them moves an on-screen window.
    /// </summary>
    internal sealed class StandInConversationWnd : IMSNMessengerConversationWnd
    {
        private readonly MessengerStandIn messenger;
        private readonly Dictionary<MWINDOWPROPERTY, object> properties = new Dictionary<MWINDOWPROPERTY, object>();

        public StandInConversationWnd(MessengerStandIn messenger, int hwnd)
        {
            this.messenger = messenger;
            HWND = hwnd;
        }

        internal StandInContacts ContactList { get; } = new StandInContacts();

        internal StringBuilder HistoryText { get; } = new StringBuilder();

        public int HWND { get; }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool IsClosed { get; private set; }

        public object Contacts => ContactList;

        public string History => HistoryText.ToString();

        public object this[MWINDOWPROPERTY ePropType]
        {
            get => properties.GetValueOrDefault(ePropType);
            set => properties[ePropType] = value;
        }

        // The stand-in draws no window.
        public void Show()
        {
        }

        public void Close()
        {
            IsClosed = true;
            messenger.Raise(sink => sink.OnIMWindowDestroyed(this));
        }

        public void AddContact(object vContact)
        {
            ContactList.Add((IMSNMessengerContact)vContact);
            messenger.Raise(sink => sink.OnIMWindowContactAdded(vContact, this));
        }
    }
}
