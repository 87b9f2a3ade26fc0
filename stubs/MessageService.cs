// Stand-in for the analyzer's application framework (the host program): the message service.
using System;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api;

namespace Agilent.SA.Application
{
    public class MessageService : IMessageService
    {
        /// <summary>
        /// Raised with the number and the text of each message.
        /// </summary>
        public event Action<string> Posted;

        public void PostErrorMsg(ScpiStatusNumber number, string text)
        {
            Posted?.Invoke((int)number + ", " + text);
        }
    }
}
