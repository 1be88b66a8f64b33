/*
 * Receives the callbacks of the DMSNMessengerEvents source interface and passes each one on to
 * .NET handlers. DMSNMessengerEvents_EventProvider creates one instance, advises it on the
 * messenger's connection point and combines subscribers into its public delegate fields. When the
 * messenger calls a callback method, that method invokes the matching field with the same
 * arguments in the same order. A field with no subscribers is null, and its callback then does
 * nothing.
 */
using System.Runtime.InteropServices;

namespace MSNMessengerAPI
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
    /// this object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class DMSNMessengerEvents_SinkHelper : DMSNMessengerEvents
    {
        /// <summary>
        /// Each field holds the multicast delegate for one callback. The fields are public so the
        /// provider's accessors can combine and remove handlers on them directly; a field is null
        /// until its first handler is added and again once its last one is removed.
        /// </summary>
        public DMSNMessengerEvents_OnGroupAddedEventHandler OnGroupAddedHandlers;
        public DMSNMessengerEvents_OnGroupRemovedEventHandler OnGroupRemovedHandlers;
        public DMSNMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChangedHandlers;
        public DMSNMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroupHandlers;
        public DMSNMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroupHandlers;
        public DMSNMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreatedHandlers;
        public DMSNMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyedHandlers;
        public DMSNMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAddedHandlers;
        public DMSNMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemovedHandlers;
        public DMSNMessengerEvents_OnAppShutdownEventHandler OnAppShutdownHandlers;
        public DMSNMessengerEvents_OnSigninEventHandler OnSigninHandlers;
        public DMSNMessengerEvents_OnSignoutEventHandler OnSignoutHandlers;
        public DMSNMessengerEvents_OnContactListAddEventHandler OnContactListAddHandlers;
        public DMSNMessengerEvents_OnContactListRemoveEventHandler OnContactListRemoveHandlers;
        public DMSNMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChangeHandlers;
        public DMSNMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChangeHandlers;
        public DMSNMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChangeHandlers;
        public DMSNMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChangeHandlers;
        public DMSNMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChangeHandlers;
        public DMSNMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChangeHandlers;
        public DMSNMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChangeHandlers;
        public DMSNMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChangeHandlers;
        public DMSNMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChangeHandlers;
        public DMSNMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChangeHandlers;
        public DMSNMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChangeHandlers;
        public DMSNMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChangeHandlers;

        /// <summary>
        /// Handlers run in the order they were added. An exception from a handler goes back to
        /// whoever made the callback; with MessengerStandIn that is Raise, so later sinks are
        /// skipped.
        /// </summary>
        public void OnGroupAdded(int hr, object pMGroup)
        {
            OnGroupAddedHandlers?.Invoke(hr, pMGroup);
        }

        public void OnGroupRemoved(int hr, object pMGroup)
        {
            OnGroupRemovedHandlers?.Invoke(hr, pMGroup);
        }

        public void OnGroupNameChanged(int hr, object pMGroup)
        {
            OnGroupNameChangedHandlers?.Invoke(hr, pMGroup);
        }

        public void OnContactAddedToGroup(int hr, object pMGroup, object pMContact)
        {
            OnContactAddedToGroupHandlers?.Invoke(hr, pMGroup, pMContact);
        }

        public void OnContactRemovedFromGroup(int hr, object pMGroup, object pMContact)
        {
            OnContactRemovedFromGroupHandlers?.Invoke(hr, pMGroup, pMContact);
        }

        /// <summary>
        /// Window and contact arguments arrive typed as object; handlers cast them to
        /// IMSNMessengerConversationWnd or IMSNMessengerContact, as Program does.
        /// </summary>
        public void OnIMWindowCreated(object pIMWindow)
        {
            OnIMWindowCreatedHandlers?.Invoke(pIMWindow);
        }

        public void OnIMWindowDestroyed(object pIMWindow)
        {
            OnIMWindowDestroyedHandlers?.Invoke(pIMWindow);
        }

        /// <summary>
        /// The contact comes before the window here, the reverse of the group callbacks above,
        /// where the group comes before the contact.
        /// </summary>
        public void OnIMWindowContactAdded(object pContact, object pIMWindow)
        {
            OnIMWindowContactAddedHandlers?.Invoke(pContact, pIMWindow);
        }

        public void OnIMWindowContactRemoved(object pContact, object pIMWindow)
        {
            OnIMWindowContactRemovedHandlers?.Invoke(pContact, pIMWindow);
        }

        public void OnAppShutdown()
        {
            OnAppShutdownHandlers?.Invoke();
        }

        public void OnSignin(int hr)
        {
            OnSigninHandlers?.Invoke(hr);
        }

        public void OnSignout()
        {
            OnSignoutHandlers?.Invoke();
        }

        public void OnContactListAdd(int hr, object pMContact)
        {
            OnContactListAddHandlers?.Invoke(hr, pMContact);
        }

        public void OnContactListRemove(int hr, object pMContact)
        {
            OnContactListRemoveHandlers?.Invoke(hr, pMContact);
        }

        public void OnContactFriendlyNameChange(int hr, object pMContact, string bstrPrevFriendlyName)
        {
            OnContactFriendlyNameChangeHandlers?.Invoke(hr, pMContact, bstrPrevFriendlyName);
        }

        public void OnMyFriendlyNameChange(int hr, string bstrPrevFriendlyName)
        {
            OnMyFriendlyNameChangeHandlers?.Invoke(hr, bstrPrevFriendlyName);
        }

        /// <summary>
        /// This callback and OnMyPhoneChange carry no hr argument, so their handlers get no result
        /// code.
        /// </summary>
        public void OnContactStatusChange(object pMContact, MISTATUS mStatus)
        {
            OnContactStatusChangeHandlers?.Invoke(pMContact, mStatus);
        }

        public void OnMyStatusChange(int hr, MISTATUS mMyStatus)
        {
            OnMyStatusChangeHandlers?.Invoke(hr, mMyStatus);
        }

        public void OnMyPropertyChange(int hr, MCONTACTPROPERTY ePropType, object vPropVal)
        {
            OnMyPropertyChangeHandlers?.Invoke(hr, ePropType, vPropVal);
        }

        public void OnContactPropertyChange(int hr, object pContact, MCONTACTPROPERTY ePropType, object vPropVal)
        {
            OnContactPropertyChangeHandlers?.Invoke(hr, pContact, ePropType, vPropVal);
        }

        public void OnContactBlockChange(int hr, object pContact, bool pBoolBlock)
        {
            OnContactBlockChangeHandlers?.Invoke(hr, pContact, pBoolBlock);
        }

        public void OnContactPagerChange(int hr, object pContact, bool pBoolPage)
        {
            OnContactPagerChangeHandlers?.Invoke(hr, pContact, pBoolPage);
        }

        public void OnContactPhoneChange(int hr, object pContact, MPHONE_TYPE PhoneType, string bstrNumber)
        {
            OnContactPhoneChangeHandlers?.Invoke(hr, pContact, PhoneType, bstrNumber);
        }

        public void OnMyPhoneChange(MPHONE_TYPE PhoneType, string bstrNumber)
        {
            OnMyPhoneChangeHandlers?.Invoke(PhoneType, bstrNumber);
        }

        /// <summary>
        /// The flag is passed by reference through the delegate, so a handler's write reaches the
        /// caller. With several handlers each one sees the value left by the one before it, and the
        /// last write is the value returned.
        /// </summary>
        public void OnUnreadEmailChange(MUAFOLDER mFolder, int cUnreadEmail, ref bool pBoolfEnableDefault)
        {
            OnUnreadEmailChangeHandlers?.Invoke(mFolder, cUnreadEmail, ref pBoolfEnableDefault);
        }

        public void OnEmoticonListChange()
        {
            OnEmoticonListChangeHandlers?.Invoke();
        }
    }
}
