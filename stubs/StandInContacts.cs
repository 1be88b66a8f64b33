// A stand-in for MSN Messenger, the Windows program behind MessengerClass, which COM
// cannot start on this machine: see MessengerStandIn.cs.
using System.Collections;
using System.Collections.Generic;

namespace MSNMessengerAPI.StandIn
{
    internal sealed class StandInContacts : IMSNMessengerContacts
    {
        private readonly List<IMSNMessengerContact> contacts = new List<IMSNMessengerContact>();

        public int Count => contacts.Count;

        public object Item(int Index) => contacts[Index];

        public void Remove(object pMContact) => contacts.Remove((IMSNMessengerContact)pMContact);

        public IEnumerator GetEnumerator() => contacts.GetEnumerator();

        internal void Add(IMSNMessengerContact contact) => contacts.Add(contact);
    }
}
