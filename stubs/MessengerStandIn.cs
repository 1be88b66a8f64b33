// A stand-in for MSN Messenger, the Windows program behind MessengerClass, which COM
// cannot start on this machine. It keeps everything in memory and serves its events
// through the library's own event provider, as the runtime does for the real object.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MSNMessengerAPI.StandIn
{
    public sealed class MessengerStandIn : Messenger, IConnectionPointContainer, IConnectionPoint
    {
        internal const string ServiceName = "Messenger stand-in";
        internal const string ServiceId = "standin";
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly DMSNMessengerEvents_Event events;
        private readonly Dictionary<int, DMSNMessengerEvents> sinks = new Dictionary<int, DMSNMessengerEvents>();
        private readonly StandInContacts contactList = new StandInContacts();
        private readonly Dictionary<MCONTACTPROPERTY, object> myProperties = new Dictionary<MCONTACTPROPERTY, object>();
        private readonly Dictionary<MMESSENGERPROPERTY, object> properties = new Dictionary<MMESSENGERPROPERTY, object>();
        private readonly IReadOnlyDictionary<MPHONE_TYPE, string> myPhoneNumbers;
        private readonly TextWriter output;
        private int lastCookie;
        private int lastHwnd;
        private string lastSigninName;

        public MessengerStandIn(IReadOnlyDictionary<MPHONE_TYPE, string> myPhoneNumbers = null, TextWriter output = null)
        {
            this.myPhoneNumbers = myPhoneNumbers ?? new Dictionary<MPHONE_TYPE, string>();
            this.output = output ?? Console.Out;
            properties[MMESSENGERPROPERTY.MMESSENGERPROP_VERSION] = typeof(MessengerStandIn).Assembly.GetName().Version.ToString();
            properties[MMESSENGERPROPERTY.MMESSENGERPROP_PLCID] = CultureInfo.CurrentCulture.LCID;
            Type provider = typeof(DMSNMessengerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            events = (DMSNMessengerEvents_Event)Activator.CreateInstance(provider, this);
        }

        internal string SignedInAs { get; private set; }

        internal void Raise(Action<DMSNMessengerEvents> raise)
        {
            foreach (DMSNMessengerEvents sink in sinks.Values.ToArray())
            {
                raise(sink);
            }
        }

        public void Signin(int hwndParent, string bstrSigninName, string bstrPassword)
        {
            if (string.IsNullOrEmpty(bstrSigninName))
            {
                Raise(sink => sink.OnSignin(E_FAIL));
                return;
            }
            SignedInAs = lastSigninName = bstrSigninName;
            Raise(sink => sink.OnSignin(0));
            Raise(sink => sink.OnMyStatusChange(0, MISTATUS.MISTATUS_ONLINE));
        }

        public void AutoSignin()
        {
            Signin(0, lastSigninName, null);
        }

        public void Signout()
        {
            SignedInAs = null;
            Raise(sink => sink.OnMyStatusChange(0, MISTATUS.MISTATUS_OFFLINE));
            Raise(sink => sink.OnSignout());
        }

        public void AddContact(int hwndParent, string bstrEMail)
        {
            StandInContact contact = new StandInContact(this, bstrEMail);
            contactList.Add(contact);
            Raise(sink => sink.OnContactListAdd(0, contact));
        }

        public object GetContact(string bstrSigninName, string bstrServiceId)
        {
            return contactList.Cast<IMSNMessengerContact>().FirstOrDefault(contact => contact.SigninName == bstrSigninName);
        }

        public object InstantMessage(object vContact) => OpenWindow(vContact, "Instant message");

        public object StartVoice(object vContact) => OpenWindow(vContact, "Voice conversation");

        public object StartVideo(object vContact) => OpenWindow(vContact, "Video conversation");

        public object SendFile(object vContact, string bstrFileName) => OpenWindow(vContact, "File transfer of " + bstrFileName);

        public object InviteApp(object vContact, string bstrAppID) => OpenWindow(vContact, "Invitation to application " + bstrAppID);

        public object Page(object vContact) => OpenWindow(vContact, "Page");

        public object Phone(object vContact, MPHONE_TYPE ePhoneNumber, string bstrNumber) => OpenWindow(vContact, "Phone call to " + bstrNumber);

        private object OpenWindow(object vContact, string started)
        {
            StandInConversationWnd window = new StandInConversationWnd(this, ++lastHwnd);
            IMSNMessengerContact contact = (IMSNMessengerContact)vContact;
            window.ContactList.Add(contact);
            window.HistoryText.AppendLine(started + " started with " + contact.SigninName);
            Raise(sink => sink.OnIMWindowCreated(window));
            return window;
        }

        public object CreateGroup(string bstrName, object vService)
        {
            StandInGroup group = new StandInGroup(this, bstrName, vService);
            Raise(sink => sink.OnGroupAdded(0, group));
            return group;
        }

        public object get_MyProperty(MCONTACTPROPERTY ePropType)
        {
            return myProperties.GetValueOrDefault(ePropType);
        }

        public void set_MyProperty(MCONTACTPROPERTY ePropType, object pvPropVal)
        {
            myProperties[ePropType] = pvPropVal;
            Raise(sink => sink.OnMyPropertyChange(0, ePropType, pvPropVal));
        }

        public object get_Property(MMESSENGERPROPERTY ePropType)
        {
            return properties.GetValueOrDefault(ePropType);
        }

        public void set_Property(MMESSENGERPROPERTY ePropType, object pvPropVal)
        {
            properties[ePropType] = pvPropVal;
        }

        public string get_MyPhoneNumber(MPHONE_TYPE PhoneType)
        {
            return myPhoneNumbers.GetValueOrDefault(PhoneType, "");
        }

        public void ViewProfile(object vContact) => Show("the profile of " + ((IMSNMessengerContact)vContact).SigninName);

        public void SendMail(object vContact) => Show("a new e-mail message to " + ((IMSNMessengerContact)vContact).SigninName);

        public void OpenInbox() => Show("the inbox of " + SignedInAs);

        public void OptionsPages(int hwndParent, MOPTIONPAGE MOPTIONPAGE) => Show("the options page " + MOPTIONPAGE);

        public void MediaWizard(int hwndParent) => Show("the audio and video tuning wizard");

        public void FindContact(int hwndParent, string bstrFirstName, string bstrLastName, object vbstrCity, object vbstrState, object vbstrCountry)
        {
            string places = string.Join(", ", new[] { vbstrCity, vbstrState, vbstrCountry }.OfType<string>().Where(place => place.Length > 0));
            Show("a search for " + bstrFirstName + " " + bstrLastName + (places.Length > 0 ? " in " + places : ""));
        }

        /// <summary>
        /// In this stub a UI call only writes a line to the output writer, Console.Out unless
        /// another is given, whereas MSN Messenger itself opens the window or dialog on screen.
        /// </summary>
        private void Show(string what)
        {
            output.WriteLine("MSN Messenger would show " + what);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(DMSNMessengerEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        /// <summary>
        /// In this stub, a sink that lacks the callback interface makes this cast throw
        /// InvalidCastException, where a COM connection point fails with CONNECT_E_CANNOTCONNECT;
        /// cookies simply count up from 1.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks[pdwCookie] = (DMSNMessengerEvents)pUnkSink;
        }

        /// <summary>
        /// In this stub an unknown cookie is silently ignored, where a COM connection point returns
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        /// <summary>
        /// In this stub, this and the next three members throw NotImplementedException. In COM they
        /// return an enumerator of connection points, the connection's interface IID, the owning
        /// container and an enumerator of current connections.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        public event DMSNMessengerEvents_OnGroupAddedEventHandler OnGroupAdded { add { events.OnGroupAdded += value; } remove { events.OnGroupAdded -= value; } }
        public event DMSNMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved { add { events.OnGroupRemoved += value; } remove { events.OnGroupRemoved -= value; } }
        public event DMSNMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged { add { events.OnGroupNameChanged += value; } remove { events.OnGroupNameChanged -= value; } }
        public event DMSNMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup { add { events.OnContactAddedToGroup += value; } remove { events.OnContactAddedToGroup -= value; } }
        public event DMSNMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup { add { events.OnContactRemovedFromGroup += value; } remove { events.OnContactRemovedFromGroup -= value; } }
        public event DMSNMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated { add { events.OnIMWindowCreated += value; } remove { events.OnIMWindowCreated -= value; } }
        public event DMSNMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed { add { events.OnIMWindowDestroyed += value; } remove { events.OnIMWindowDestroyed -= value; } }
        public event DMSNMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded { add { events.OnIMWindowContactAdded += value; } remove { events.OnIMWindowContactAdded -= value; } }
        public event DMSNMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved { add { events.OnIMWindowContactRemoved += value; } remove { events.OnIMWindowContactRemoved -= value; } }
        public event DMSNMessengerEvents_OnAppShutdownEventHandler OnAppShutdown { add { events.OnAppShutdown += value; } remove { events.OnAppShutdown -= value; } }
        public event DMSNMessengerEvents_OnSigninEventHandler OnSignin { add { events.OnSignin += value; } remove { events.OnSignin -= value; } }
        public event DMSNMessengerEvents_OnSignoutEventHandler OnSignout { add { events.OnSignout += value; } remove { events.OnSignout -= value; } }
        public event DMSNMessengerEvents_OnContactListAddEventHandler OnContactListAdd { add { events.OnContactListAdd += value; } remove { events.OnContactListAdd -= value; } }
        public event DMSNMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove { add { events.OnContactListRemove += value; } remove { events.OnContactListRemove -= value; } }
        public event DMSNMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange { add { events.OnContactFriendlyNameChange += value; } remove { events.OnContactFriendlyNameChange -= value; } }
        public event DMSNMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange { add { events.OnMyFriendlyNameChange += value; } remove { events.OnMyFriendlyNameChange -= value; } }
        public event DMSNMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange { add { events.OnContactStatusChange += value; } remove { events.OnContactStatusChange -= value; } }
        public event DMSNMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange { add { events.OnMyStatusChange += value; } remove { events.OnMyStatusChange -= value; } }
        public event DMSNMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange { add { events.OnMyPropertyChange += value; } remove { events.OnMyPropertyChange -= value; } }
        public event DMSNMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange { add { events.OnContactPropertyChange += value; } remove { events.OnContactPropertyChange -= value; } }
        public event DMSNMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange { add { events.OnContactBlockChange += value; } remove { events.OnContactBlockChange -= value; } }
        public event DMSNMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange { add { events.OnContactPagerChange += value; } remove { events.OnContactPagerChange -= value; } }
        public event DMSNMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange { add { events.OnContactPhoneChange += value; } remove { events.OnContactPhoneChange -= value; } }
        public event DMSNMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange { add { events.OnMyPhoneChange += value; } remove { events.OnMyPhoneChange -= value; } }
        public event DMSNMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange { add { events.OnUnreadEmailChange += value; } remove { events.OnUnreadEmailChange -= value; } }
        public event DMSNMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange { add { events.OnEmoticonListChange += value; } remove { events.OnEmoticonListChange -= value; } }
    }
}
