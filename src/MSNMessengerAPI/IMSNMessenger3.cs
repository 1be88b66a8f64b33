/*
 * Declares managed views of a set of COM automation interfaces for a messenger client: the main
 * client object, one contact, a contact list, a conversation window, a group and a group list.
 * None of them has a managed body. The runtime binds each member to the matching slot or dispatch
 * ID of the COM object, so every call crosses into the COM server. Strings travel as BSTRs,
 * loosely typed values as VARIANTs, and returned objects as IDispatch pointers typed only as
 * object. A caller casts such a result to one of these interfaces, for example an Item result to
 * IMSNMessengerContact; that cast issues a QueryInterface and throws InvalidCastException if the
 * COM object lacks the interface.
 */
namespace MSNMessengerAPI {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the existing COM interface
    /// with that IID, so the Guid must stay as it is. There is no InterfaceType attribute, so the
    /// interface is handled as dual: managed calls go through vtable slots taken in declaration
    /// order. Reordering, inserting or removing members would send calls to the wrong COM method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("01FE33C6-8FE4-4361-B32F-1F31AEA790E5")]
    [ComImport()]
    public interface IMSNMessenger3 : IMSNMessenger2 {
        /// <summary>
        /// vContact is marshaled as a VARIANT, so the runtime type of the managed value picks the
        /// VARIANT type COM receives: a COM object arrives as VT_DISPATCH or VT_UNKNOWN, and a
        /// string as VT_BSTR. The same holds for every vContact parameter in this file.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewProfile([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        /// <summary>
        /// The returned IDispatch comes back wrapped as a plain object; cast it to whatever
        /// interface the caller expects before using it.
        /// </summary>
        [DispId(1281)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVoice([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        /// <summary>
        /// bstrAppID is passed as a BSTR alongside the VARIANT contact; a null string marshals as a
        /// null BSTR.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InviteApp([MarshalAs(UnmanagedType.Struct)] [In()] object vContact, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrAppID);
        
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendMail([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenInbox();
        
        /// <summary>
        /// Like StartVoice, the result is an IDispatch wrapped as object; bstrFileName crosses as a
        /// BSTR.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SendFile([MarshalAs(UnmanagedType.Struct)] [In()] object vContact, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrFileName);
        
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Signout();
        
        /// <summary>
        /// hwndParent is a window handle carried as a 32-bit int, and both credential strings cross
        /// as BSTRs.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Signin([In()] int hwndParent, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrSigninName, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrPassword);
        
        /// <summary>
        /// The contact is looked up by sign-in name and service id, both sent as BSTRs; the contact
        /// object comes back as an IDispatch.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetContact([MarshalAs(UnmanagedType.BStr)] [In()] string bstrSigninName, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrServiceId);
        
        /// <summary>
        /// ComAliasName only records the type library's name for the enum parameter; the value
        /// itself is passed by value as an integer-sized enum.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OptionsPages([In()] int hwndParent, [ComAliasName("MSNMessengerAPI.MOPTIONPAGE")] [In()] MOPTIONPAGE MOPTIONPAGE);
        
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddContact([In()] int hwndParent, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrEMail);
        
        /// <summary>
        /// The last three parameters are optional VARIANTs. To leave one out, pass Type.Missing,
        /// which marshals as a VARIANT flagged as a missing argument rather than as null.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindContact([In()] int hwndParent, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrFirstName, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrLastName, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object vbstrCity, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object vbstrState, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object vbstrCountry);
        
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InstantMessage([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        /// <summary>
        /// The contact goes as a VARIANT, the phone-number kind as an MPHONE_TYPE value and the
        /// number as a BSTR; the result is an IDispatch.
        /// </summary>
        [DispId(1300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Phone([MarshalAs(UnmanagedType.Struct)] [In()] object vContact, [ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] [In()] MPHONE_TYPE ePhoneNumber, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrNumber);
        
        [DispId(1301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MediaWizard([In()] int hwndParent);
        
        [DispId(1302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Page([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        [DispId(1299)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoSignin();
        
        /// <summary>
        /// This read-only parameterized COM property is exposed as an explicit get_ method that
        /// takes the phone type and returns a BSTR.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MyPhoneNumber([ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] [In()] MPHONE_TYPE PhoneType);
        
        /// <summary>
        /// get_MyProperty and set_MyProperty share DispId 1306 because they are the get and put
        /// halves of one parameterized COM property. The property value travels as a VARIANT, so
        /// its managed type depends on which MCONTACTPROPERTY is asked for.
        /// </summary>
        [DispId(1306)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_MyProperty([ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] [In()] MCONTACTPROPERTY ePropType);
        
        /// <summary>
        /// pvPropVal is converted to a VARIANT from its runtime type, so passing, for example, an
        /// int or a string changes what COM receives.
        /// </summary>
        [DispId(1306)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_MyProperty([ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] [In()] MCONTACTPROPERTY ePropType, [MarshalAs(UnmanagedType.Struct)] [In()] object pvPropVal);
        
        [DispId(1310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVideo([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        /// <summary>
        /// vService is a VARIANT, like the contact parameters, and the new group comes back as an
        /// IDispatch.
        /// </summary>
        [DispId(1312)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateGroup([MarshalAs(UnmanagedType.BStr)] [In()] string bstrName, [MarshalAs(UnmanagedType.Struct)] [In()] object vService);
        
        /// <summary>
        /// get_Property and set_Property share DispId 1314 as the get and put accessors of one
        /// client-wide parameterized property, keyed by MMESSENGERPROPERTY.
        /// </summary>
        [DispId(1314)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([ComAliasName("MSNMessengerAPI.MMESSENGERPROPERTY")] [In()] MMESSENGERPROPERTY ePropType);
        
        [DispId(1314)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Property([ComAliasName("MSNMessengerAPI.MMESSENGERPROPERTY")] [In()] MMESSENGERPROPERTY ePropType, [MarshalAs(UnmanagedType.Struct)] [In()] object pvPropVal);
    }
    
    /// <summary>
    /// Each property read on this contact interface is a separate call into the COM object, because
    /// the interface holds no state of its own. Only Blocked, the phone-number indexer's getter and
    /// the Property pair reach beyond plain reads.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("9B7B6E54-9417-4CF1-9B6A-A469EFC20A56")]
    [ComImport()]
    public interface IMSNMessengerContact {
        [DispId(1536)]
        string FriendlyName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1536)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Status is returned as the MISTATUS enum declared in the type library.
        /// </summary>
        [DispId(1537)]
        [ComAliasName("MSNMessengerAPI.MISTATUS")]
        MISTATUS Status {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1537)]
            [return: ComAliasName("MSNMessengerAPI.MISTATUS")]
            get;
        }

        [DispId(1538)]
        string SigninName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1538)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1539)]
        string ServiceName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1539)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Blocked is the only plain property here that also has a setter; assigning to it sends
        /// the new value through the COM put accessor.
        /// </summary>
        [DispId(1540)]
        bool Blocked {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1540)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1540)]
            [param: In()]
            set;
        }

        [DispId(1543)]
        bool CanPage {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1543)]
            get;
        }

        /// <summary>
        /// IndexerName exposes this indexer to other languages and to reflection as PhoneNumber,
        /// while C# reads it as contact[phoneType]. A C# type can give all its indexers only one
        /// name, which is why Property below is a get_/set_ method pair instead.
        /// </summary>
        [IndexerName("PhoneNumber")]
        [DispId(1544)]
        string this[[ComAliasName("MSNMessengerAPI.MPHONE_TYPE")] [In()] MPHONE_TYPE PhoneType] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1544)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1541)]
        bool IsSelf {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1541)]
            get;
        }
        
        /// <summary>
        /// The value arrives as a VARIANT unwrapped to object, so its managed type depends on which
        /// MCONTACTPROPERTY is requested.
        /// </summary>
        [DispId(1542)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] [In()] MCONTACTPROPERTY ePropType);
        
        [DispId(1542)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Property([ComAliasName("MSNMessengerAPI.MCONTACTPROPERTY")] [In()] MCONTACTPROPERTY ePropType, [MarshalAs(UnmanagedType.Struct)] [In()] object pvPropVal);
        
        [DispId(1545)]
        string ServiceId {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1545)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// DefaultMember("Item"), together with Item's DispId 0, makes Item the default member.
    /// Late-bound callers can therefore index the collection without naming Item.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("03DFA498-BD30-467B-9E41-B69F8DD252AF")]
    [ComImport()]
    public interface IMSNMessengerContacts : IEnumerable {
        [DispId(1792)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1792)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the dispatch ID of the default member. The element comes back
        /// as an IDispatch wrapped as object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int Index);
        
        /// <summary>
        /// pMContact is marshaled as an IDispatch, so it should be a contact object obtained
        /// through this API rather than a plain managed object.
        /// </summary>
        [DispId(1793)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.IDispatch)] [In()] object pMContact);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT returned by COM
        /// as an IEnumerator, which lets foreach walk the collection and yields each element as an
        /// object. FRestricted hides the member from type-library browsers and scripting. The new
        /// modifier is needed because IEnumerable declares the same signature, and this declaration
        /// is the one that carries the COM marshaling.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarsha" +
            "ler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Geometry properties read and write the window through COM on each access, and Close, Show
    /// and IsClosed act on the same window through its dispatch IDs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("AE8354E5-C007-48E3-96ED-BDC1FDC72456")]
    [ComImport()]
    public interface IMSNMessengerConversationWnd : IMSNMessengerWindow {
        [DispId(2053)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
        
        /// <summary>
        /// The native window handle is returned as a 32-bit int.
        /// </summary>
        [DispId(2048)]
        int HWND {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2048)]
            get;
        }

        [DispId(2049)]
        int Left {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2049)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2049)]
            [param: In()]
            set;
        }

        [DispId(2050)]
        int Top {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2050)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2050)]
            [param: In()]
            set;
        }

        [DispId(2051)]
        int Width {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2051)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2051)]
            [param: In()]
            set;
        }

        [DispId(2052)]
        int Height {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2052)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2052)]
            [param: In()]
            set;
        }

        /// <summary>
        /// IsClosed is read-only and, like every property here, is fetched from the COM object on
        /// each read.
        /// </summary>
        [DispId(2055)]
        bool IsClosed {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2055)]
            get;
        }
        
        [DispId(2054)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show();
        
        /// <summary>
        /// This parameterized property is the type's indexer and is named Property through
        /// IndexerName, so C# reads and writes it as window[propType]. The value travels as a
        /// VARIANT in both directions.
        /// </summary>
        [IndexerName("Property")]
        [DispId(2056)]
        object this[[ComAliasName("MSNMessengerAPI.MWINDOWPROPERTY")] [In()] MWINDOWPROPERTY ePropType] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2056)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2056)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Contacts returns an IDispatch typed as object, which a caller casts to the interface it
        /// expects before enumerating or indexing it.
        /// </summary>
        [DispId(2057)]
        object Contacts {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2057)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// History is fetched from COM as a BSTR on each read.
        /// </summary>
        [DispId(2058)]
        string History {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2058)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// vContact is a VARIANT, like the client-level contact parameters.
        /// </summary>
        [DispId(2059)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddContact([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
    }
    
    /// <summary>
    /// One group: Name can be read and renamed, contacts are added and removed by VARIANT, and
    /// Contacts and Service return IDispatch objects.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8E2C9115-7BCE-4D46-8CCE-654907BF190D")]
    [ComImport()]
    public interface IMSNMessengerGroup {
        [DispId(1667)]
        object Contacts {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1667)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Setting Name sends the new value as a BSTR through the COM put accessor.
        /// </summary>
        [DispId(1668)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1668)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1668)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AddContact and RemoveContact both take the contact as a VARIANT, so the runtime type of
        /// the argument decides what COM receives.
        /// </summary>
        [DispId(1669)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddContact([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        [DispId(1670)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveContact([MarshalAs(UnmanagedType.Struct)] [In()] object vContact);
        
        [DispId(1671)]
        object Service {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1671)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Follows the same collection pattern as IMSNMessengerContacts: Count, a default Item with
    /// DispId 0, Remove taking an IDispatch, and a DISPID_NEWENUM enumerator.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("DDF95979-1A97-4CEE-92B1-93040E8E08C0")]
    [ComImport()]
    public interface IMSNMessengerGroups : IEnumerable {
        /// <summary>
        /// pGroup is marshaled as an IDispatch, so pass a group object obtained from this API, for
        /// example from Item or CreateGroup.
        /// </summary>
        [DispId(1665)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.IDispatch)] [In()] object pGroup);

        [DispId(1666)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1666)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember("Item") on the interface.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int Index);
        
        /// <summary>
        /// The COM IEnumVARIANT is wrapped as an IEnumerator so foreach works; the new modifier
        /// replaces IEnumerable's declaration with this marshaled one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarsha" +
            "ler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
