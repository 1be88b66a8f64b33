// Drives MSN Messenger through MSNMessengerAPI and prints each step and the events it causes.
using System;
using System.Collections.Generic;
using System.Linq;
using MSNMessengerAPI;
using MSNMessengerAPI.StandIn;

// Needs a sign-in name and at least one contact, which is what makes contacts[0] below always
// exist.
if (args.Length < 2)
{
    Console.WriteLine("usage: dotnet run --project example -- SIGNIN-NAME CONTACT [CONTACT ...]");
    // With top-level statements the returned int becomes the process exit code: 1 for bad usage
    // here, 0 after a full run.
    return 1;
}

// On Windows with MSN Messenger installed, this line is: Messenger messenger = new Messenger();
Messenger messenger = new MessengerStandIn();

// Handlers are attached before Signin so that the events it raises get printed; events hand over
// COM objects typed as object, hence the casts in the handlers below.
messenger.OnSignin += hr => Console.WriteLine($"  event OnSignin(0x{hr:X8})");
messenger.OnMyStatusChange += (hr, status) => Console.WriteLine($"  event OnMyStatusChange({status})");
messenger.OnContactListAdd += (hr, contact) => Console.WriteLine($"  event OnContactListAdd({((IMSNMessengerContact)contact).SigninName})");
messenger.OnIMWindowCreated += window => Console.WriteLine($"  event OnIMWindowCreated(window {((IMSNMessengerConversationWnd)window).HWND})");
messenger.OnGroupAdded += (hr, group) => Console.WriteLine($"  event OnGroupAdded({((IMSNMessengerGroup)group).Name})");
messenger.OnContactAddedToGroup += (hr, group, contact) => Console.WriteLine($"  event OnContactAddedToGroup({((IMSNMessengerGroup)group).Name}, {((IMSNMessengerContact)contact).SigninName})");
messenger.OnMyPropertyChange += (hr, property, value) => Console.WriteLine($"  event OnMyPropertyChange({property}, {value})");
messenger.OnSignout += () => Console.WriteLine("  event OnSignout()");

Console.WriteLine($"Signing in as {args[0]}");
// Sign-in passes no parent window (0) and an empty password.
messenger.Signin(0, args[0], "");

List<IMSNMessengerContact> contacts = new List<IMSNMessengerContact>();
foreach (string name in args.Skip(1))
{
    Console.WriteLine($"Adding contact {name}");
    messenger.AddContact(0, name);
    // GetContact returns object, so it is cast; an empty string is passed as the service id.
    IMSNMessengerContact contact = (IMSNMessengerContact)messenger.GetContact(name, "");
    Console.WriteLine($"Got back {contact.SigninName}, {contact.Status} on {contact.ServiceName}");
    contacts.Add(contact);
}

// Only the first contact gets a conversation window, while every contact goes into the group
// below.
IMSNMessengerContact first = contacts[0];
Console.WriteLine($"Starting an instant message with {first.SigninName}");
messenger.InstantMessage(first);
Console.WriteLine($"Sending notes.txt to {first.SigninName}");
// SendFile returns the window it opened, typed as object; its Contacts collection and History are
// read next.
IMSNMessengerConversationWnd window = (IMSNMessengerConversationWnd)messenger.SendFile(first, "notes.txt");
foreach (IMSNMessengerContact contact in (IMSNMessengerContacts)window.Contacts)
{
    Console.WriteLine($"Window {window.HWND} holds {contact.SigninName}");
}
// Write rather than WriteLine, so any line break comes from the end of the history text itself.
Console.Write($"Window {window.HWND} history: {window.History}");

Console.WriteLine("Creating the group Friends");
// The group is created on the first contact's service, taken from its ServiceId.
IMSNMessengerGroup friends = (IMSNMessengerGroup)messenger.CreateGroup("Friends", first.ServiceId);
foreach (IMSNMessengerContact contact in contacts)
{
    friends.AddContact(contact);
}
Console.WriteLine($"Friends holds {((IMSNMessengerContacts)friends.Contacts).Count} contacts");

Console.WriteLine("Setting my user tile");
messenger.set_MyProperty(MCONTACTPROPERTY.MCONTACTPROP_USERTILE_PATH, "tile.png");
Console.WriteLine($"My user tile is {messenger.get_MyProperty(MCONTACTPROPERTY.MCONTACTPROP_USERTILE_PATH)}");

Console.WriteLine("Opening the options");
messenger.OptionsPages(0, MOPTIONPAGE.MOPT_GENERAL_PAGE);

Console.WriteLine("Signing out");
messenger.Signout();
return 0;
