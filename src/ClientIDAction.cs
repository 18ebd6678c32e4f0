using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide different client id operations.
    /// </summary>
    public enum ClientIdAction
    {
        /// <summary>
        /// Client sign out
        /// </summary>
        SignOut,
        /// <summary>
        /// Client Id changed
        /// </summary>
        ChangeClientId,
        /// <summary>
        /// Session Timed out
        /// </summary>
        Timeout,
        /// <summary>
        /// Client sign in
        /// </summary>
        SignIn,
        /// <summary>
        /// First time ever signing in
        /// </summary>
        FirstTimeSignIn
    }

    /// <summary>
    /// Enum to provide different client id states.
    /// </summary>
    public enum ClientIdState
    {
        /// <summary>
        /// Client id matched validation
        /// </summary>
        ClientIdEstablished,
        /// <summary>
        /// We should have the client id but we haven't gotten it from customer yet
        /// </summary>
        ClientIdNeededNotSet,
        /// <summary>
        /// We don't need the client id in this scenario
        /// </summary>
        ClientIdNotNeeded,
        /// <summary>
        /// Current telbeno user is signed out
        /// </summary>
        SignedOut,
        /// <summary>
        /// Session has timed out
        /// </summary>
        Timeout,
        /// <summary>
        /// We don't have enough information to determine the state
        /// of the client id for the current user.
        /// </summary>
        Undeterminable,
        /// <summary>
        /// Session is in progress
        /// </summary>
        SessionInProgress
    }
}
