/*
 * Declares a second dual COM interface that extends the first with video and group-creation calls.
 * Each inherited member is redeclared with new, in the base interface's order and with its DispId.
 * The runtime does not lay out inherited members in a derived ComImport interface's vtable, so
 * without these redeclarations the slots of the new members would be wrong. The two added methods
 * come last, after the inherited members, which matches a COM interface that appends to its
 * parent. All calls are InternalCall and marshal to the implementing COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSNMessengerAPI
{
    /// <summary>
    /// This interface has its own Guid, separate from the base one, so code must cast to this type
    /// before it can reach StartVideo or CreateGroup.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7F9EE13F-A982-4FEB-B166-AE510E30F501")]
    [ComImport]
    public interface IMSNMessenger2 : IMSNMessenger
    {
        /// <summary>
        /// From here until StartVideo the members repeat the base interface member for member.
        /// Reordering, dropping or inserting one shifts every later vtable slot and misroutes
        /// early-bound calls.
        /// </summary>
        [DispId(1285), MethodImpl(MethodImplOptions.InternalCall)]
        new void ViewProfile([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(1281), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object StartVoice([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(1295), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object InviteApp(
            [In, MarshalAs(UnmanagedType.Struct)] object vContact,
            [MarshalAs(UnmanagedType.BStr), In] string bstrAppID);
        [DispId(1298), MethodImpl(MethodImplOptions.InternalCall)]
        new void SendMail([MarshalAs(UnmanagedType.Struct), In] object vContact);
        [DispId(1293), MethodImpl(MethodImplOptions.InternalCall)]
        new void OpenInbox();
        [DispId(1292), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object SendFile(
            [In, MarshalAs(UnmanagedType.Struct)] object vContact,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1291)]
        new void Signout();
        /// <summary>
        /// The signature and order match the base declaration exactly. Only the attribute order
        /// differs, and that does not affect marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1297)]
        new void Signin(
            [In] int hwndParent,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1286)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetContact(
            [MarshalAs(UnmanagedType.BStr), In] string bstrSigninName,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        [DispId(1287), MethodImpl(MethodImplOptions.InternalCall)]
        new void OptionsPages(
            [In] int hwndParent,
            [ComAliasName("MSNMessengerAPI.MOPTIONPAGE"), In] MOPTIONPAGE MOPTIONPAGE);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1288)]
        new void AddContact(
            [In] int hwndParent,
            [MarshalAs(UnmanagedType.BStr), In] string bstrEMail);
        [DispId(1289), MethodImpl(MethodImplOptions.InternalCall)]
        new void FindContact(
            [In] int hwndParent,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName,
            [MarshalAs(UnmanagedType.BStr), In] string bstrLastName,
            [MarshalAs(UnmanagedType.Struct), Optional, In] object vbstrCity,
            [MarshalAs(UnmanagedType.Struct), Optional, In] object vbstrState,
            [Optional, MarshalAs(UnmanagedType.Struct), In] object vbstrCountry);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1290)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object InstantMessage(
            [In, MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// The phone-type enum is passed by value under its type-library alias, alongside the
        /// contact VARIANT and the number as a BSTR.
        /// </summary>
        [DispId(1300), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object Phone(
            [MarshalAs(UnmanagedType.Struct), In] object vContact,
            [ComAliasName("MSNMessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE ePhoneNumber,
            [MarshalAs(UnmanagedType.BStr), In] string bstrNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1301)]
        new void MediaWizard([In] int hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1302)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object Page([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(1299), MethodImpl(MethodImplOptions.InternalCall)]
        new void AutoSignin();
        [SpecialName, DispId(1296), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string get_MyPhoneNumber([ComAliasName("MSNMessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE PhoneType);
        /// <summary>
        /// The getter and setter again share DispId 1306 as one property in COM, and they stay
        /// adjacent in the same order as in the base interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1306)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object get_MyProperty(
            [ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY"), In] MCONTACTPROPERTY ePropType);
        [SpecialName, DispId(1306), MethodImpl(MethodImplOptions.InternalCall)]
        new void set_MyProperty(
            [In, ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType,
            [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);

        /// <summary>
        /// This is the first member beyond the base interface, so its vtable slot follows directly
        /// after set_MyProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1310)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVideo(
            [MarshalAs(UnmanagedType.Struct), In] object vContact);
        /// <summary>
        /// The group name goes in as a BSTR and the service as a VARIANT, and the created group
        /// comes back as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1312)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateGroup(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrName,
            [In, MarshalAs(UnmanagedType.Struct)] object vService);
    }
}
