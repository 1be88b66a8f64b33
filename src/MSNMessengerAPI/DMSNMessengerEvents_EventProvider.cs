/*
 * Turns .NET event subscriptions on a COM object into a connection-point connection. The object
 * given to the constructor is used as an IConnectionPointContainer. The first handler added for
 * any event finds the DMSNMessengerEvents connection point, advises one
 * DMSNMessengerEvents_SinkHelper on it and keeps the returned cookie. After that, every event
 * accessor adds or removes its delegate on that shared helper, whose callback methods invoke the
 * delegates. Dispose unadvises with the stored cookie and drops the helper.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace MSNMessengerAPI
{
    /// <summary>
    /// One instance serves one messenger object; all of its events share a single sink and a single
    /// cookie.
    /// </summary>
    internal sealed class DMSNMessengerEvents_EventProvider : DMSNMessengerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor; the cast there throws InvalidCastException if the messenger
        /// is not a connection-point container.
        /// </summary>
        private readonly IConnectionPointContainer connectionPointContainer;
        /// <summary>
        /// Filled in by FindConnectionPoint on the first subscription and kept afterwards, because
        /// Dispose needs it to unadvise.
        /// </summary>
        private IConnectionPoint connectionPoint;
        /// <summary>
        /// Stays null until the first handler is added, and becomes null again after Dispose.
        /// </summary>
        private DMSNMessengerEvents_SinkHelper sink;
        /// <summary>
        /// Returned by Advise; it is the only way to identify this connection when unadvising.
        /// </summary>
        private int cookie;

        /// <summary>
        /// Only stores the container; no connection is made until a handler is added.
        /// </summary>
        public DMSNMessengerEvents_EventProvider(object messenger)
        {
            connectionPointContainer = (IConnectionPointContainer)messenger;
        }

        private DMSNMessengerEvents_SinkHelper Sink
        {
            get
            {
                if (sink == null)
                {
                    Guid iid = typeof(DMSNMessengerEvents).GUID;
                    connectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
                    DMSNMessengerEvents_SinkHelper helper = new DMSNMessengerEvents_SinkHelper();
                    connectionPoint.Advise(helper, out cookie);
                    sink = helper;
                }
                return sink;
            }
        }

        /// <summary>
        /// Every event below follows this pattern. Add goes through Sink and so connects on first
        /// use, while remove uses sink? so that removing before any add does nothing and never
        /// connects. Removing the last handler does not unadvise; the connection lasts until
        /// Dispose.
        /// </summary>
        public event DMSNMessengerEvents_OnGroupAddedEventHandler OnGroupAdded
        {
            add { Sink.OnGroupAddedHandlers += value; }
            remove { sink?.OnGroupAddedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved
        {
            add { Sink.OnGroupRemovedHandlers += value; }
            remove { sink?.OnGroupRemovedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged
        {
            add { Sink.OnGroupNameChangedHandlers += value; }
            remove { sink?.OnGroupNameChangedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup
        {
            add { Sink.OnContactAddedToGroupHandlers += value; }
            remove { sink?.OnContactAddedToGroupHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup
        {
            add { Sink.OnContactRemovedFromGroupHandlers += value; }
            remove { sink?.OnContactRemovedFromGroupHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated
        {
            add { Sink.OnIMWindowCreatedHandlers += value; }
            remove { sink?.OnIMWindowCreatedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed
        {
            add { Sink.OnIMWindowDestroyedHandlers += value; }
            remove { sink?.OnIMWindowDestroyedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded
        {
            add { Sink.OnIMWindowContactAddedHandlers += value; }
            remove { sink?.OnIMWindowContactAddedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved
        {
            add { Sink.OnIMWindowContactRemovedHandlers += value; }
            remove { sink?.OnIMWindowContactRemovedHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnAppShutdownEventHandler OnAppShutdown
        {
            add { Sink.OnAppShutdownHandlers += value; }
            remove { sink?.OnAppShutdownHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnSigninEventHandler OnSignin
        {
            add { Sink.OnSigninHandlers += value; }
            remove { sink?.OnSigninHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnSignoutEventHandler OnSignout
        {
            add { Sink.OnSignoutHandlers += value; }
            remove { sink?.OnSignoutHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactListAddEventHandler OnContactListAdd
        {
            add { Sink.OnContactListAddHandlers += value; }
            remove { sink?.OnContactListAddHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove
        {
            add { Sink.OnContactListRemoveHandlers += value; }
            remove { sink?.OnContactListRemoveHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange
        {
            add { Sink.OnContactFriendlyNameChangeHandlers += value; }
            remove { sink?.OnContactFriendlyNameChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange
        {
            add { Sink.OnMyFriendlyNameChangeHandlers += value; }
            remove { sink?.OnMyFriendlyNameChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange
        {
            add { Sink.OnContactStatusChangeHandlers += value; }
            remove { sink?.OnContactStatusChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange
        {
            add { Sink.OnMyStatusChangeHandlers += value; }
            remove { sink?.OnMyStatusChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange
        {
            add { Sink.OnMyPropertyChangeHandlers += value; }
            remove { sink?.OnMyPropertyChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange
        {
            add { Sink.OnContactPropertyChangeHandlers += value; }
            remove { sink?.OnContactPropertyChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange
        {
            add { Sink.OnContactBlockChangeHandlers += value; }
            remove { sink?.OnContactBlockChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange
        {
            add { Sink.OnContactPagerChangeHandlers += value; }
            remove { sink?.OnContactPagerChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange
        {
            add { Sink.OnContactPhoneChangeHandlers += value; }
            remove { sink?.OnContactPhoneChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange
        {
            add { Sink.OnMyPhoneChangeHandlers += value; }
            remove { sink?.OnMyPhoneChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange
        {
            add { Sink.OnUnreadEmailChangeHandlers += value; }
            remove { sink?.OnUnreadEmailChangeHandlers -= value; }
        }

        public event DMSNMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange
        {
            add { Sink.OnEmoticonListChangeHandlers += value; }
            remove { sink?.OnEmoticonListChangeHandlers -= value; }
        }

        /// <summary>
        /// Unadvises with the cookie from the first subscription and drops the helper together with
        /// all of its handlers. A second call does nothing. A later add builds a new helper and
        /// advises again with a new cookie, without the handlers that were dropped.
        /// </summary>
        public void Dispose()
        {
            if (sink != null)
            {
                connectionPoint.Unadvise(cookie);
                sink = null;
            }
        }
    }
}
