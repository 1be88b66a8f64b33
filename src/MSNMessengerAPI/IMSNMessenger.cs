/*
 * Declares the dual COM interface of a messenger object so managed code can call it. Every method
 * is InternalCall with no managed body, so each call goes through the runtime's COM interop to the
 * object that implements the interface. Contacts, services and property values travel as VARIANTs.
 * Names and file names travel as BSTRs. Session, call and transfer results come back as IDispatch
 * objects. For early-bound calls the member order defines the vtable slots, and the DispId values
 * identify members for IDispatch callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSNMessengerAPI
{
    /// <summary>
    /// Together, FDual and FDispatchable mean the object can be reached through its vtable and
    /// through IDispatch. The Guid must match the interface identifier the COM object answers to in
    /// QueryInterface, or the cast to this interface fails.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("249E2D41-44DD-4D64-9B6B-D5FD76BD85B1")]
    [ComImport]
    public interface IMSNMessenger
    {
        /// <summary>
        /// MarshalAs Struct sends the managed object as a VARIANT, so the callee decides which
        /// kinds of contact value it accepts.
        /// </summary>
        [DispId(1285), MethodImpl(MethodImplOptions.InternalCall)]
        void ViewProfile([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// The return is marshaled as an IDispatch pointer and surfaces as a plain object, so
        /// callers must cast it or use late binding to reach its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1281)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVoice([MarshalAs(UnmanagedType.Struct), In] object vContact);
        [DispId(1295), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InviteApp(
            [In, MarshalAs(UnmanagedType.Struct)] object vContact,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        [DispId(1298), MethodImpl(MethodImplOptions.InternalCall)]
        void SendMail([MarshalAs(UnmanagedType.Struct), In] object vContact);
        [DispId(1293), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenInbox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SendFile(
            [In, MarshalAs(UnmanagedType.Struct)] object vContact,
            [MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1291)]
        void Signout();
        /// <summary>
        /// The sign-in name and password are passed as BSTR strings alongside a parent window
        /// handle given as an int.
        /// </summary>
        [DispId(1297), MethodImpl(MethodImplOptions.InternalCall)]
        void Signin(
            [In] int hwndParent,
            [MarshalAs(UnmanagedType.BStr), In] string bstrSigninName,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1286)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetContact(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName,
            [MarshalAs(UnmanagedType.BStr), In] string bstrServiceId);
        [DispId(1287), MethodImpl(MethodImplOptions.InternalCall)]
        void OptionsPages(
            [In] int hwndParent,
            [ComAliasName("MSNMessengerAPI.MOPTIONPAGE"), In] MOPTIONPAGE MOPTIONPAGE);
        [DispId(1288), MethodImpl(MethodImplOptions.InternalCall)]
        void AddContact(
            [In] int hwndParent,
            [MarshalAs(UnmanagedType.BStr), In] string bstrEMail);
        /// <summary>
        /// The city, state and country VARIANTs are marked Optional, so C# callers may leave them
        /// out and only the first and last names are required.
        /// </summary>
        [DispId(1289), MethodImpl(MethodImplOptions.InternalCall)]
        void FindContact(
            [In] int hwndParent,
            [MarshalAs(UnmanagedType.BStr), In] string bstrFirstName,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName,
            [Optional, MarshalAs(UnmanagedType.Struct), In] object vbstrCity,
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrState,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object vbstrCountry);
        [DispId(1290), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InstantMessage(
            [MarshalAs(UnmanagedType.Struct), In] object vContact);
        [DispId(1300), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Phone(
            [MarshalAs(UnmanagedType.Struct), In] object vContact,
            [ComAliasName("MSNMessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE ePhoneNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1301)]
        void MediaWizard([In] int hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1302)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Page([MarshalAs(UnmanagedType.Struct), In] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1299)]
        void AutoSignin();
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of an indexed property keyed by
        /// phone type, returned as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1296)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MyPhoneNumber(
            [ComAliasName("MSNMessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE PhoneType);
        /// <summary>
        /// This getter and the setter below share DispId 1306. In COM a property's get and put are
        /// told apart by the invoke kind rather than the id, so the two must keep matching ids.
        /// </summary>
        [DispId(1306), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_MyProperty(
            [ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY"), In] MCONTACTPROPERTY ePropType);
        /// <summary>
        /// The new value goes in as a VARIANT, so its accepted type depends on the property kind
        /// chosen by ePropType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1306)]
        void set_MyProperty(
            [In, ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType,
            [MarshalAs(UnmanagedType.Struct), In] object pvPropVal);
    }
}
