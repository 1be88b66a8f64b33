// A stand-in for MSN Messenger, the Windows program behind MessengerClass, which COM
// cannot start on this machine: see MessengerStandIn.cs.
using System.Collections.Generic;

namespace MSNMessengerAPI.StandIn
{
    /// <summary>
    /// A contact fixed as offline and unpageable, with blank phone numbers and its sign-in name as
    /// friendly name, whereas MSN Messenger reports live status and display names.
    /// </summary>
    internal sealed class StandInContact : IMSNMessengerContact
    {
        private readonly MessengerStandIn messenger;
        private readonly Dictionary<MCONTACTPROPERTY, object> properties = new Dictionary<MCONTACTPROPERTY, object>();
        private bool blocked;

        public StandInContact(MessengerStandIn messenger, string signinName)
        {
            this.messenger = messenger;
            SigninName = signinName;
        }

        public string SigninName { get; }

        public string FriendlyName => SigninName;

        public MISTATUS Status => MISTATUS.MISTATUS_OFFLINE;

        public bool IsSelf => SigninName == messenger.SignedInAs;

        public string ServiceName => MessengerStandIn.ServiceName;

        public string ServiceId => MessengerStandIn.ServiceId;

        public bool CanPage => false;

        public string this[MPHONE_TYPE PhoneType] => "";

        public bool Blocked
        {
            get => blocked;
            set
            {
                if (blocked != value)
                {
                    blocked = value;
                    messenger.Raise(sink => sink.OnContactBlockChange(0, this, value));
                }
            }
        }

        public object get_Property(MCONTACTPROPERTY ePropType) => properties.GetValueOrDefault(ePropType);

        public void set_Property(MCONTACTPROPERTY ePropType, object pvPropVal)
        {
            properties[ePropType] = pvPropVal;
            messenger.Raise(sink => sink.OnContactPropertyChange(0, this, ePropType, pvPropVal));
        }
    }
}
