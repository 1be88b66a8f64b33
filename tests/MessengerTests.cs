using System.Collections.Generic;
using MSNMessengerAPI.StandIn;
using Xunit;

namespace MSNMessengerAPI.Tests
{
    public class MessengerTests
    {
        /// <summary>
        /// Assertions compare the whole list, so an extra, missing or reordered event fails the
        /// test.
        /// </summary>
        private readonly List<string> events = new List<string>();
        private readonly Messenger messenger = new MessengerStandIn();

        /// <summary>
        /// Throws InvalidCastException if an event hands over anything that is not an
        /// IMSNMessengerContact.
        /// </summary>
        private static string Name(object contact) => ((IMSNMessengerContact)contact).SigninName;

        [Fact]
        public void SigninAndSignoutRaiseTheirEvents()
        {
            messenger.OnSignin += hr => events.Add("signin " + hr);
            messenger.OnMyStatusChange += (hr, status) => events.Add("status " + status);
            messenger.OnSignout += () => events.Add("signout");

            messenger.Signin(0, "alice@example.com", "secret");
            messenger.Signout();
            // After Signout, AutoSignin is expected to raise OnSignin with 0 and the online status
            // again, as the last two expected entries show.
            messenger.AutoSignin();

            Assert.Equal(new[] { "signin 0", "status MISTATUS_ONLINE", "status MISTATUS_OFFLINE", "signout", "signin 0", "status MISTATUS_ONLINE" }, events);
        }

        [Fact]
        public void SigninWithAnEmptyNameFailsAndStaysOffline()
        {
            // X8 prints the HRESULT as eight hex digits, so a failure such as E_FAIL (the int
            // -2147467259) reads as 80004005.
            messenger.OnSignin += hr => events.Add("signin " + hr.ToString("X8"));
            messenger.OnMyStatusChange += (hr, status) => events.Add("status " + status);

            messenger.Signin(0, "", "secret");
            messenger.AutoSignin();

            // No status entries are expected: the empty name fails, and the later AutoSignin fails
            // the same way instead of going online.
            Assert.Equal(new[] { "signin 80004005", "signin 80004005" }, events);
        }

        [Fact]
        public void ContactsAreListedAndRaiseTheirChanges()
        {
            messenger.OnContactListAdd += (hr, contact) => events.Add("added " + Name(contact));
            messenger.OnContactBlockChange += (hr, contact, blocked) => events.Add("blocked " + Name(contact) + " " + blocked);
            // Only the contact's name and the new value are logged, not which property changed.
            messenger.OnContactPropertyChange += (hr, contact, property, value) => events.Add("property " + Name(contact) + " " + value);

            messenger.AddContact(0, "bob@example.com");
            IMSNMessengerContact bob = (IMSNMessengerContact)messenger.GetContact("bob@example.com", "");
            bob.Blocked = true;
            bob.set_Property(MCONTACTPROPERTY.MCONTACTPROP_USERTILE_PATH, "bob.png");

            Assert.Equal(new[] { "added bob@example.com", "blocked bob@example.com True", "property bob@example.com bob.png" }, events);
            // An unknown sign-in name yields null rather than an exception.
            Assert.Null(messenger.GetContact("nobody@example.com", ""));
        }

        [Fact]
        public void ConversationsOpenWindowsThatRaiseTheirEvents()
        {
            messenger.AddContact(0, "bob@example.com");
            messenger.AddContact(0, "carol@example.com");
            object bob = messenger.GetContact("bob@example.com", "");
            object created = null;
            messenger.OnIMWindowCreated += window => created = window;
            messenger.OnIMWindowContactAdded += (contact, window) => events.Add("joined " + Name(contact));
            // Logs whether the destroyed window is the same reference that OnIMWindowCreated
            // delivered.
            messenger.OnIMWindowDestroyed += window => events.Add("closed " + (window == created));

            // SendFile opens a window with bob already in it; only carol's later join is expected
            // to raise OnIMWindowContactAdded, and the count of 2 is bob plus carol.
            IMSNMessengerConversationWnd window = (IMSNMessengerConversationWnd)messenger.SendFile(bob, "notes.txt");
            window.AddContact(messenger.GetContact("carol@example.com", ""));
            window.Close();

            Assert.Same(window, created);
            Assert.Contains("notes.txt", window.History);
            Assert.Equal(2, ((IMSNMessengerContacts)window.Contacts).Count);
            Assert.True(window.IsClosed);
            Assert.Equal(new[] { "joined carol@example.com", "closed True" }, events);
        }

        [Fact]
        public void GroupsRaiseTheirEvents()
        {
            messenger.AddContact(0, "bob@example.com");
            object bob = messenger.GetContact("bob@example.com", "");
            messenger.OnGroupAdded += (hr, group) => events.Add("group " + ((IMSNMessengerGroup)group).Name);
            messenger.OnGroupNameChanged += (hr, group) => events.Add("renamed " + ((IMSNMessengerGroup)group).Name);
            messenger.OnContactAddedToGroup += (hr, group, contact) => events.Add("in " + Name(contact));
            messenger.OnContactRemovedFromGroup += (hr, group, contact) => events.Add("out " + Name(contact));

            // The second argument is stored as the group's Service and is not otherwise checked
            // here.
            IMSNMessengerGroup friends = (IMSNMessengerGroup)messenger.CreateGroup("Friends", "standin");
            friends.AddContact(bob);
            // The rename is logged from the group itself, so the entry shows the new name, Pals.
            friends.Name = "Pals";
            friends.RemoveContact(bob);

            Assert.Equal(new[] { "group Friends", "in bob@example.com", "renamed Pals", "out bob@example.com" }, events);
        }

        [Fact]
        public void PropertiesAreKeptAndMyChangesRaised()
        {
            messenger.OnMyPropertyChange += (hr, property, value) => events.Add(property + " " + value);

            messenger.set_MyProperty(MCONTACTPROPERTY.MCONTACTPROP_EMAIL, "alice@example.com");

            Assert.Equal(new[] { "MCONTACTPROP_EMAIL alice@example.com" }, events);
            Assert.Equal("alice@example.com", messenger.get_MyProperty(MCONTACTPROPERTY.MCONTACTPROP_EMAIL));
            // The version is only checked to be non-null, not for any value.
            Assert.NotNull(messenger.get_Property(MMESSENGERPROPERTY.MMESSENGERPROP_VERSION));
        }

        [Fact]
        public void EventProviderCallsEachHandlerOnceAndDropsRemovedOnes()
        {
            // The handlers are kept in variables so that the same delegate instance can later be
            // removed with -=.
            DMSNMessengerEvents_OnSigninEventHandler first = hr => events.Add("first");
            DMSNMessengerEvents_OnSigninEventHandler second = hr => events.Add("second");
            messenger.OnSignin += first;
            messenger.OnSignin += second;
            messenger.OnMyStatusChange += (hr, status) => events.Add("status");

            // An empty password still signs in, as the status entry after first and second shows.
            messenger.Signin(0, "alice@example.com", "");
            messenger.OnSignin -= first;
            messenger.Signin(0, "alice@example.com", "");

            // First Signin: first, second, status; after first is removed, the second Signin gives
            // only second, status.
            Assert.Equal(new[] { "first", "second", "status", "second", "status" }, events);
        }
    }
}
