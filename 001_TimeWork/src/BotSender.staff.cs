using System;
using System.Collections.Generic;

namespace TimeWork
{
    // QuickSmsForm's calls on the bot.
    public partial class BotSender
    {
        private Action<long, string> _sentCallback;

        /// <summary>The bot's name on its platform (getMe's username).</summary>
        public string Name
        {
            get { return BotUsername; }
        }

        /// <summary>True when Initialize found the token valid (getMe answered).</summary>
        public bool ValidateAsync()
        {
            return IsReady;
        }

        /// <summary>Called with the chat id and the text of each message the platform took.</summary>
        public void SetSentCallback(Action<long, string> callback)
        {
            _sentCallback = callback;
        }

        public void Send(List<long> chatIds, string message)
        {
            EnqueueMessages(new List<long>(chatIds), message); // the callback removes from the caller's list
        }
    }
}
