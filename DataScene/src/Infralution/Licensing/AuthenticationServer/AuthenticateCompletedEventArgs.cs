/*
 * Carries the outcome of an asynchronous authenticate call. The error, the cancel flag and the
 * caller state go to the AsyncCompletedEventArgs base, while the Result property shown here
 * returns null whatever those hold.
 */
namespace Infralution.Licensing.AuthenticationServer
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [DebuggerStepThrough, GeneratedCode("System.Web.Services", "2.0.50727.1433"), DesignerCategory("code")]
    public class AuthenticateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AuthenticateCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }

        public byte[] Result
        {
            get
            {
                return null;
            }
        }
    }
}
