using System;

namespace QuaneRio
{
    /// <summary>
    /// Handler of AboutControl.RegisterKey, called with the licence key typed by the user
    /// </summary>
    public delegate void RegisterKeyInvoker(string key);
}
