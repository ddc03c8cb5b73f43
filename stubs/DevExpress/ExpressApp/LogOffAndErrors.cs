// Stand-in for members of XAF (DevExpress.ExpressApp) that the mobile library (001) uses and the core
// stand-in lacked: signing off (LogOff, LoggedOff), the user-friendly and action-execution errors, and the
// standard logon parameters (user name and password) a data service reads from its request.
using System;

namespace DevExpress.ExpressApp
{
    public partial class XafApplication
    {
        public event EventHandler LoggedOff;

        /// <summary>Signs the current user off.</summary>
        public virtual void LogOff()
        {
            SecuritySystem.SetUser(null);
            LoggedOff?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An error whose message is meant for the user as it is.</summary>
    public class UserFriendlyException : Exception
    {
        public UserFriendlyException(string message) : base(message) { }
    }
}

namespace DevExpress.ExpressApp.Actions
{
    /// <summary>An error raised while an action executed; it carries the error's message.</summary>
    public class ActionExecutionException : Exception
    {
        public ActionExecutionException(ActionBase action, Exception innerException) : base(innerException.Message, innerException) { }
    }
}

namespace DevExpress.ExpressApp.Security
{
    public interface IAuthenticationStandardLogonParameters
    {
        string UserName { get; set; }
        string Password { get; set; }
    }

    public class AuthenticationStandardLogonParameters : IAuthenticationStandardLogonParameters
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
