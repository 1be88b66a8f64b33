/*
 * Declares the .NET event surface for the DMSNMessengerEvents callback interface, with one event
 * per callback, each typed by its own handler delegate. Callers subscribe to these events instead
 * of implementing the callback interface themselves. The attribute on the interface names
 * DMSNMessengerEvents_EventProvider as the class that turns these subscriptions into a
 * connection-point sink.
 */
using System.Runtime.InteropServices;

namespace MSNMessengerAPI
{
    /// <summary>
    /// ComEventInterface pairs the source interface, whose methods the messenger calls, with the
    /// provider type that implements these events. The runtime uses it to find the provider, and
    /// MessengerStandIn reads the same attribute by reflection to create one. ComVisible(false)
    /// keeps this managed-only interface out of what COM sees.
    /// </summary>
    [ComEventInterface(typeof(DMSNMessengerEvents), typeof(DMSNMessengerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DMSNMessengerEvents_Event
    {
        event DMSNMessengerEvents_OnGroupAddedEventHandler OnGroupAdded;
        event DMSNMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved;
        event DMSNMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged;
        event DMSNMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup;
        event DMSNMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup;
        event DMSNMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated;
        event DMSNMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed;
        event DMSNMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded;
        event DMSNMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved;
        event DMSNMessengerEvents_OnAppShutdownEventHandler OnAppShutdown;
        /// <summary>
        /// Program subscribes to this event first, so in that run this subscription is the one that
        /// sets up the connection.
        /// </summary>
        event DMSNMessengerEvents_OnSigninEventHandler OnSignin;
        event DMSNMessengerEvents_OnSignoutEventHandler OnSignout;
        event DMSNMessengerEvents_OnContactListAddEventHandler OnContactListAdd;
        event DMSNMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove;
        event DMSNMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange;
        event DMSNMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange;
        event DMSNMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange;
        event DMSNMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange;
        event DMSNMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange;
        event DMSNMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange;
        event DMSNMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange;
        event DMSNMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange;
        event DMSNMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange;
        event DMSNMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange;
        event DMSNMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange;
        event DMSNMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange;
    }
}
