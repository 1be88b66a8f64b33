// A stand-in for MSN Messenger, the Windows program behind MessengerClass, which COM
// cannot start on this machine: see MessengerStandIn.cs.
namespace MSNMessengerAPI.StandIn
{
    internal sealed class StandInGroup : IMSNMessengerGroup
    {
        private readonly MessengerStandIn messenger;
        private readonly StandInContacts contacts = new StandInContacts();
        private string name;

        public StandInGroup(MessengerStandIn messenger, string name, object service)
        {
            this.messenger = messenger;
            this.name = name;
            Service = service;
        }

        public object Contacts => contacts;

        public object Service { get; }

        public string Name
        {
            get => name;
            set
            {
                if (name != value)
                {
                    name = value;
                    messenger.Raise(sink => sink.OnGroupNameChanged(0, this));
                }
            }
        }

        public void AddContact(object vContact)
        {
            contacts.Add((IMSNMessengerContact)vContact);
            messenger.Raise(sink => sink.OnContactAddedToGroup(0, this, vContact));
        }

        public void RemoveContact(object vContact)
        {
            contacts.Remove(vContact);
            messenger.Raise(sink => sink.OnContactRemovedFromGroup(0, this, vContact));
        }
    }
}
