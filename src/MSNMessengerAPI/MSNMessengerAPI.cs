/*
 * Declares the managed face of a COM messaging automation object. It has a creatable class whose
 * members are all extern and carried out by the runtime on the COM object, enumerations that cross
 * the boundary as plain integers, and dual dispatch interfaces for windows and services. A caller
 * creates MessengerClass, calls methods such as Signin or GetContact, and gets back untyped
 * objects that are IDispatch pointers, which it casts or late-binds. None of these types holds
 * state of its own: each call, property access and event subscription is handled by the COM
 * server. Enumeration numbers must therefore match the server's exactly.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MSNMessengerAPI
{
    /// <summary>
    /// ComImport with this Guid makes `new MessengerClass()` create the COM object registered under
    /// that CLSID instead of a managed instance. ClassInterfaceType.None means no class interface
    /// is generated, so calls bind through the implemented interfaces. ComSourceInterfaces names
    /// the outgoing interface whose events are exposed below.
    /// </summary>
    [ComImport, Guid("F81CD990-910B-4BBF-9CB3-6A77F3D697B3"), ComSourceInterfaces(typeof(DMSNMessengerEvents)), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class MessengerClass : IMSNMessenger3, Messenger, DMSNMessengerEvents_Event
    {
        /// <summary>
        /// Each method is extern with InternalCall, so it has no managed body and the runtime
        /// forwards the call to the COM object by its DispId. Arguments marked UnmanagedType.Struct
        /// travel as VARIANTs, so the contact slot accepts whatever value the server takes there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        public virtual extern void ViewProfile([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// The result comes back as an IDispatch typed as object, and callers must cast or
        /// late-bind it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object StartVoice([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InviteApp([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        public virtual extern void SendMail([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        public virtual extern void OpenInbox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SendFile([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        public virtual extern void Signout();
        /// <summary>
        /// hwndParent is the owner window handle passed as a 32-bit int, and both strings are
        /// marshalled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        public virtual extern void Signin([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        /// <summary>
        /// Both identifiers go out as BSTRs, and the result is an untyped IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetContact([In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        /// <summary>
        /// The chosen MOPTIONPAGE member is sent as its integer value, for example
        /// MOPT_PRIVACY_PAGE as 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        public virtual extern void OptionsPages([In] int hwndParent, [In][ComAliasName("MSNMessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x508)]
        public virtual extern void AddContact([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        /// <summary>
        /// The last three parameters are optional VARIANTs, so C# callers may leave them out and
        /// pass only the window and the two names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        public virtual extern void FindContact([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In][MarshalAs(UnmanagedType.BStr)] string bstrLastName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrCity, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrState, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrCountry);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InstantMessage([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// ePhoneNumber is an MPHONE_TYPE sent as its integer, for example MPHONE_TYPE_MOBILE as 2,
        /// together with the number string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Phone([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, [In][MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)]
        public virtual extern void MediaWizard([In] int hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Page([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)]
        public virtual extern void AutoSignin();
        /// <summary>
        /// This property accessor is exposed as a plain method because it takes an argument, the
        /// MPHONE_TYPE whose number is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MyPhoneNumber([In][ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);
        /// <summary>
        /// get_MyProperty and set_MyProperty share DispId 0x51a because they are the get and put
        /// halves of one indexed COM property keyed by MCONTACTPROPERTY. The value travels as a
        /// VARIANT in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51a)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MyProperty([In][ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51a)]
        public virtual extern void set_MyProperty([In][ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51e)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object StartVideo([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x520)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateGroup([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] object vService);
        /// <summary>
        /// Follows the same get/put pattern on DispId 0x522, keyed by MMESSENGERPROPERTY instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x522)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Property([In][ComAliasName("MSNMessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x522)]
        public virtual extern void set_Property([In][ComAliasName("MSNMessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        /// <summary>
        /// The events are extern too. Adding a handler subscribes through the COM connection point
        /// for DMSNMessengerEvents, and removing it unsubscribes. Handlers run only when the server
        /// raises the event.
        /// </summary>
        public virtual extern event DMSNMessengerEvents_OnGroupAddedEventHandler OnGroupAdded;
        public virtual extern event DMSNMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved;
        public virtual extern event DMSNMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged;
        public virtual extern event DMSNMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup;
        public virtual extern event DMSNMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup;
        public virtual extern event DMSNMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated;
        public virtual extern event DMSNMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed;
        public virtual extern event DMSNMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded;
        public virtual extern event DMSNMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved;
        public virtual extern event DMSNMessengerEvents_OnAppShutdownEventHandler OnAppShutdown;
        public virtual extern event DMSNMessengerEvents_OnSigninEventHandler OnSignin;
        public virtual extern event DMSNMessengerEvents_OnSignoutEventHandler OnSignout;
        public virtual extern event DMSNMessengerEvents_OnContactListAddEventHandler OnContactListAdd;
        public virtual extern event DMSNMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove;
        public virtual extern event DMSNMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange;
        public virtual extern event DMSNMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange;
        public virtual extern event DMSNMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange;
        public virtual extern event DMSNMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange;
        public virtual extern event DMSNMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange;
        public virtual extern event DMSNMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange;
        public virtual extern event DMSNMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange;
        public virtual extern event DMSNMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange;
        public virtual extern event DMSNMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange;
        public virtual extern event DMSNMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange;
        public virtual extern event DMSNMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange;
        public virtual extern event DMSNMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange;
    }

    /// <summary>
    /// The values run contiguously from 0 to 7 and are passed to OptionsPages to pick a page.
    /// </summary>
    public enum MOPTIONPAGE
    {
        MOPT_GENERAL_PAGE = 0,
        MOPT_PRIVACY_PAGE = 1,
        MOPT_EXCHANGE_PAGE = 2,
        MOPT_ACCOUNTS_PAGE = 3,
        MOPT_CONNECTION_PAGE = 4,
        MOPT_PREFERENCES_PAGE = 5,
        MOPT_SERVICES_PAGE = 6,
        MOPT_PHONE_PAGE = 7
    }
    
    /// <summary>
    /// MPHONE_TYPE_ALL is -1, outside the 0 to 3 range of the single phone kinds. Phone and
    /// get_MyPhoneNumber take these values.
    /// </summary>
    public enum MPHONE_TYPE
    {
        MPHONE_TYPE_ALL = -1,
        MPHONE_TYPE_HOME = 0,
        MPHONE_TYPE_WORK = 1,
        MPHONE_TYPE_MOBILE = 2,
        MPHONE_TYPE_CUSTOM = 3
    }

    /// <summary>
    /// The presence values are not contiguous. From ONLINE (2) to OUT_TO_LUNCH (66) the steps are
    /// 4, 4, 4, 4, 16, 16 and 16, so adding or subtracting from a member does not reliably land on
    /// another member.
    /// </summary>
    public enum MISTATUS
    {
        MISTATUS_UNKNOWN = 0,
        MISTATUS_OFFLINE = 1,
        MISTATUS_ONLINE = 2,
        MISTATUS_INVISIBLE = 6,
        MISTATUS_BUSY = 10,
        MISTATUS_BE_RIGHT_BACK = 14,
        MISTATUS_IDLE = 18,
        MISTATUS_AWAY = 34,
        MISTATUS_ON_THE_PHONE = 50,
        MISTATUS_OUT_TO_LUNCH = 66,
        /// <summary>
        /// The LOCAL_ values are 0x100, 0x200, 0x300 and 0x400 (256 to 1024), a range above every
        /// presence value listed before them.
        /// </summary>
        MISTATUS_LOCAL_FINDING_SERVER = 0x100,
        MISTATUS_LOCAL_CONNECTING_TO_SERVER = 0x200,
        MISTATUS_LOCAL_SYNCHRONIZING_WITH_SERVER = 0x300,
        MISTATUS_LOCAL_DISCONNECTING_FROM_SERVER = 0x400
    }

    public enum MUAFOLDER
    {
        MUAFOLDER_INBOX = 0,
        MUAFOLDER_ALL_OTHER_FOLDERS = 1
    }

    /// <summary>
    /// This enum keys get_MyProperty and set_MyProperty, with -1 set aside as the invalid marker
    /// below the real keys, which start at 0.
    /// </summary>
    public enum MCONTACTPROPERTY
    {
        MCONTACTPROP_INVALID_PROPERTY = -1,
        MCONTACTPROP_GROUPS_PROPERTY = 0,
        MCONTACTPROP_EMAIL = 1,
        MCONTACTPROP_USERTILE_PATH = 2
    }

    /// <summary>
    /// This enum keys get_Property and set_Property on MessengerClass.
    /// </summary>
    public enum MMESSENGERPROPERTY
    {
        MMESSENGERPROP_VERSION = 0,
        MMESSENGERPROP_PLCID = 1
    }
    
    public enum MUASORT
    {
        MUASORT_GROUPS = 0,
        MUASORT_ONOFFLINE = 1,
        MUASORT_SPACESLASTMOD = 2
    }

    /// <summary>
    /// This enum keys the IMSNMessengerWindow indexer, with -1 as its invalid marker.
    /// </summary>
    public enum MWINDOWPROPERTY
    {
        MWINDOWPROP_INVALID_PROPERTY = -1,
        MWINDOWPROP_VIEW_SIDEBAR = 0,
        MWINDOWPROP_VIEW_TOOLBAR = 1
    }

    /// <summary>
    /// The only member is the -1 invalid marker, and it keys the IMSNMessengerService indexer.
    /// </summary>
    public enum MSERVICEPROPERTY
    {
        MSERVICEPROP_INVALID_PROPERTY = -1
    }

    public enum MUAVIEW
    {
        MUAVIEW_BASIC = 0,
        MUAVIEW_DETAILED = 1
    }

    /// <summary>
    /// The interface is dual and ComImport, so its vtable slots follow declaration order rather
    /// than DispId order. Close (0x805) comes before Show (0x806) and IsClosed (0x807) here, so
    /// reordering or inserting members would shift calls onto the wrong slots.
    /// </summary>
    [ComImport, Guid("74FE476D-BFE8-45C2-9035-D15E330A246D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMSNMessengerWindow
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x805)]
        void Close();
        /// <summary>
        /// HWND is read-only and returns the window handle as a 32-bit int.
        /// </summary>
        [DispId(0x800)]
        int HWND { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x800)] get; }
        /// <summary>
        /// Left, Top, Width and Height each have a getter and setter sharing one DispId, the usual
        /// COM get/put pair.
        /// </summary>
        [DispId(0x801)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x801)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x801)][param: In] set; }
        [DispId(0x802)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x802)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x802)][param: In] set; }
        [DispId(0x803)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x803)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x803)][param: In] set; }
        [DispId(0x804)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x804)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x804)][param: In] set; }
        /// <summary>
        /// IsClosed is read-only, and the window is changed only through Close and Show.
        /// </summary>
        [DispId(0x807)]
        bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x807)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x806)]
        void Show();
        /// <summary>
        /// IndexerName("Property") makes this C# indexer appear to COM and other languages as a
        /// property named Property. Its get and set share DispId 0x808 and carry the value as a
        /// VARIANT.
        /// </summary>
        [DispId(0x808), IndexerName("Property")]
        object this[[In, ComAliasName("MSNMessengerAPI.MWINDOWPROPERTY")] MWINDOWPROPERTY ePropType] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x808)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x808)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// DefaultMember("Item") together with Item at DispId 0, the COM default value, lets late-bound
    /// callers index the collection directly. Slot order matters here for the same reason as in the
    /// window interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item"), Guid("AC07C00E-E228-4453-A89C-D95FAB2DB780")]
    public interface IMSNMessengerServices : IEnumerable
    {
        /// <summary>
        /// PrimaryService is returned as an untyped IDispatch, not as IMSNMessengerService, so
        /// callers cast it.
        /// </summary>
        [DispId(0x880)]
        object PrimaryService { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x880)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x881)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x881)] get; }
        /// <summary>
        /// Item is the default member (DispId 0) and takes an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] int Index);
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The server returns an IEnumVARIANT, and the
        /// custom marshaler wraps it as an IEnumerator so foreach works over the collection. `new`
        /// re-declares IEnumerable.GetEnumerator so it takes a slot in this interface's own vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Apart from the indexer, every member is a read-only property, and strings come back as
    /// BSTRs.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("E67C6BC4-FEA9-480D-85FA-173F1A18D399")]
    public interface IMSNMessengerService
    {
        [DispId(0x882)]
        string ServiceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x882)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x887)]
        string ServiceId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x887)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x883)]
        string MyFriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x883)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The status arrives as an integer cast to MISTATUS, so any number the server sends
        /// becomes an MISTATUS value whether or not a member of that enum names it.
        /// </summary>
        [DispId(0x885), ComAliasName("MSNMessengerAPI.MISTATUS")]
        MISTATUS MyStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x885)][return: ComAliasName("MSNMessengerAPI.MISTATUS")] get; }
        [DispId(0x888)]
        string MySigninName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x888)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The indexer is keyed by MSERVICEPROPERTY, whose only member is the -1 invalid marker.
        /// Get and set share DispId 0x886 and carry the value as a VARIANT.
        /// </summary>
        [DispId(0x886), IndexerName("Property")]
        object this[[In, ComAliasName("MSNMessengerAPI.MSERVICEPROPERTY")] MSERVICEPROPERTY ePropType] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x886)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x886)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
