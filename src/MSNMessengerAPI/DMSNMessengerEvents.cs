/*
 * Declares the managed shape of a COM dispatch event interface, whose events cover groups, IM
 * windows, sign-in and sign-out, contacts, the user's own status and properties, unread email and
 * emoticons, followed by one delegate type per event. COM delivers each event by dispatch ID
 * through IDispatch, so the DispId on a method, not its position, decides which method receives a
 * call. Contact, group and window arguments arrive as late-bound IDispatch objects typed as
 * object. Each delegate repeats its method's parameter list and marshalling, so a handler can
 * receive the same arguments unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSNMessengerAPI
{
  /// <summary>
  /// ComImport with a dispatch-only interface type means no managed vtable is bound: calls are
  /// resolved by DispId. Changing the Guid, a DispId or a parameter's marshalling breaks the match
  /// with the event source. FHidden and FDispatchable only mark the type-library entry as hidden
  /// and dispatchable.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
  [Guid("3824755B-F0AB-409A-A30D-14B8107DE0EA")]
  public interface DMSNMessengerEvents
  {
    /// <summary>
    /// The group events and the contact-in-group events all take the int hr first, then the group,
    /// then, for the two contact events, the contact. The interface gives hr no meaning of its own;
    /// it is handed on as received.
    /// </summary>
    [DispId(1045)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnGroupAdded([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

    [DispId(1046)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnGroupRemoved([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

    [DispId(1047)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnGroupNameChanged([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

    [DispId(1048)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactAddedToGroup([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

    [DispId(1049)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactRemovedFromGroup([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

    /// <summary>
    /// The four IM window events carry no hr. DispIds 1041 to 1044 come before 1024 in declaration
    /// order, which is harmless because dispatch matches by ID rather than by position.
    /// </summary>
    [DispId(1041)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnIMWindowCreated([In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

    [DispId(1042)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnIMWindowDestroyed([In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

    /// <summary>
    /// Argument order here is contact first and window second, the reverse of the group events,
    /// where the group comes before the contact. Swapping them in a handler swaps the two objects
    /// without any compile error, since both are typed as object.
    /// </summary>
    [DispId(1043)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnIMWindowContactAdded([In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

    [DispId(1044)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnIMWindowContactRemoved([In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

    /// <summary>
    /// Like OnSignout and OnEmoticonListChange, this event takes no arguments, so a handler learns
    /// only that the event fired.
    /// </summary>
    [DispId(1032)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnAppShutdown();

    /// <summary>
    /// Sign-in passes only hr, while sign-out passes nothing.
    /// </summary>
    [DispId(1024)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnSignin([In] int hr);

    [DispId(1025)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnSignout();

    [DispId(1026)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactListAdd([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

    [DispId(1027)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactListRemove([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

    /// <summary>
    /// The string parameter carries the previous friendly name marshalled from a BSTR; the new name
    /// has to be read from the contact object itself.
    /// </summary>
    [DispId(1028)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactFriendlyNameChange([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

    [DispId(1029)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMyFriendlyNameChange([In] int hr, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

    /// <summary>
    /// The contact status event takes no hr, unlike OnMyStatusChange, which takes hr before the new
    /// status. The status is the MISTATUS enum, so its values are whatever that enum defines.
    /// </summary>
    [DispId(1030)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactStatusChange([In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In] [ComAliasName("MSNMessengerAPI.MISTATUS")] MISTATUS mStatus);

    [DispId(1031)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMyStatusChange([In] int hr, [In] [ComAliasName("MSNMessengerAPI.MISTATUS")] MISTATUS mMyStatus);

    /// <summary>
    /// vPropVal is marshalled as a VARIANT into object, so its runtime type follows whatever the
    /// source puts in the variant. A handler should check its type against ePropType before
    /// casting.
    /// </summary>
    [DispId(1033)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMyPropertyChange([In] int hr, [In] [ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In] [MarshalAs(UnmanagedType.Struct)] object vPropVal);

    [DispId(1034)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactPropertyChange([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In] [MarshalAs(UnmanagedType.Struct)] object vPropVal);

    /// <summary>
    /// The block and pager events pass the new flag value as a plain in bool after the contact.
    /// Nothing is returned to the source through these parameters.
    /// </summary>
    [DispId(1035)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactBlockChange([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolBlock);

    [DispId(1036)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactPagerChange([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolPage);

    /// <summary>
    /// The number arrives as a BSTR-marshalled string alongside the MPHONE_TYPE that says which
    /// phone it is. OnMyPhoneChange has the same pair but takes neither hr nor a contact.
    /// </summary>
    [DispId(1037)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnContactPhoneChange([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNumber);

    [DispId(1038)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMyPhoneChange([In] [ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNumber);

    /// <summary>
    /// This is the only event with an [In][Out] by-reference parameter. A handler may assign
    /// pBoolfEnableDefault, and the assigned value travels back to the source after the call
    /// returns. cUnreadEmail is a plain int count for the given MUAFOLDER.
    /// </summary>
    [DispId(1039)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnUnreadEmailChange([In] [ComAliasName("MSNMessengerAPI.MUAFOLDER")] MUAFOLDER mFolder, [In] int cUnreadEmail, [In] [Out] ref bool pBoolfEnableDefault);

    [DispId(1050)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnEmoticonListChange();
  }

  /// <summary>
  /// ComVisible(false) keeps these delegates out of what COM sees. Each one copies the parameter
  /// list, order and MarshalAs settings of the interface method with the matching name, so the two
  /// must be edited together.
  /// </summary>
  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnGroupAddedEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnGroupRemovedEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnGroupNameChangedEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactAddedToGroupEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactRemovedFromGroupEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnIMWindowCreatedEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnIMWindowDestroyedEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnIMWindowContactAddedEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnIMWindowContactRemovedEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

  /// <summary>
  /// Parameterless handlers, like this one and those for sign-out and emoticon changes, mirror
  /// events that carry no data.
  /// </summary>
  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnAppShutdownEventHandler();

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnSigninEventHandler([In] int hr);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnSignoutEventHandler();

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactListAddEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactListRemoveEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactFriendlyNameChangeEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnMyFriendlyNameChangeEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

  /// <summary>
  /// Keeps the same contact-then-status order, without hr, as the interface method it mirrors.
  /// </summary>
  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactStatusChangeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In] [ComAliasName("MSNMessengerAPI.MISTATUS")] MISTATUS mStatus);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnMyStatusChangeEventHandler([In] int hr, [In] [ComAliasName("MSNMessengerAPI.MISTATUS")] MISTATUS mMyStatus);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnMyPropertyChangeEventHandler([In] int hr, [In] [ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In] [MarshalAs(UnmanagedType.Struct)] object vPropVal);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactPropertyChangeEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In] [MarshalAs(UnmanagedType.Struct)] object vPropVal);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactBlockChangeEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolBlock);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactPagerChangeEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolPage);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnContactPhoneChangeEventHandler([In] int hr, [In] [MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] [ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNumber);

  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnMyPhoneChangeEventHandler([In] [ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNumber);

  /// <summary>
  /// The ref bool lets a handler write its choice back through the same by-reference slot as the
  /// interface method. Making it a value parameter would stop the write from reaching the caller.
  /// </summary>
  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnUnreadEmailChangeEventHandler([In] [ComAliasName("MSNMessengerAPI.MUAFOLDER")] MUAFOLDER mFolder, [In] int cUnreadEmail, [In] [Out] ref bool pBoolfEnableDefault);

  /// <summary>
  /// This delegate is the last in the set and, like its interface method, takes no arguments.
  /// </summary>
  [ComVisible(false)]
  public delegate void DMSNMessengerEvents_OnEmoticonListChangeEventHandler();
}
