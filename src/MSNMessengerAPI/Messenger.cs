/*
 * Couples IMSNMessenger3 calls with DMSNMessengerEvents_Event; CoClass makes new Messenger()
 * create MessengerClass.
 */
using System.Runtime.InteropServices;

namespace MSNMessengerAPI
{
    [Guid("01FE33C6-8FE4-4361-B32F-1F31AEA790E5")]
    [CoClass(typeof(MessengerClass))]
    [ComImport]
    public interface Messenger : IMSNMessenger3, DMSNMessengerEvents_Event
    {
    }
}
