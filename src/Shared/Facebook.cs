using System;
using System.Collections.Generic;

namespace TelroNo.Facebook.Shared
{
    /// <summary>
    /// Base for platform clients; every member is a no-op or plain storage here, so a subclass must
    /// override what it needs.
    /// </summary>
    public class FacebookBase
    {
        #region Musts
        public static string SDKVersion
        {
            get
            {
                return SDK.Version;
            }
        }

        protected string AppId
        {
            get;
            set;
        }

        public virtual string UserId
        {
            get;
            set;
        }

        public virtual string AccessToken
        {
            get;
            set;
        }

        public virtual bool IsLoggedIn
        {
            get
            {
                // Both must be non-empty to count as logged in; null, as on a fresh client, counts as empty.
                return !string.IsNullOrEmpty(AccessToken) && !string.IsNullOrEmpty(UserId);
            }
            // Assignments are discarded, so the value always comes from AccessToken and UserId.
            protected set
            {
            }
        }

        /// <summary>
        /// Null unless the host assigns it; invoke it only after checking.
        /// </summary>
        public System.Action<System.Action> InvokeOnAppThread;

        /// <summary>
        /// Does nothing here, so onInitComplete is never called unless a subclass calls it.
        /// </summary>
        public virtual void Init(string id, System.Action<string> onInitComplete = null)
        {
        }

        public virtual void Login(string callback_id, string permissions, System.Action<string> callback)
        {
        }

        public virtual void Logout()
        {
        }

        public virtual void AppRequest(string callback_id, string message, List<string> to, string data, string title, System.Action<string> callback)
        {
        }

        public virtual void FeedShare(string callback_id, string toId, string link, string linkName,
                                           string linkCaption, string linkDescription, string picture,
                                           System.Action<string> callback)
        {
        }

        public virtual void GetCurrentUser(System.Action<object> callback)
        {
        }

        /// <summary>
        /// Make a custom OpenGraph API call
        /// </summary>
        /// <param name="endpoint">Endpoint - start with a '/'</param>
        /// <param name="method">HTTP method</param>
        /// <param name="callback">Callback once query completes</param>
        /// <param name="parameters">Optional parameters</param>
        public virtual void API(string endpoint, HttpMethod method, System.Action<object> callback, object parameters = null)
        {
        }
        #endregion

        #region With Fallback Defaults

        /// <summary>
        /// For scheme on Windows (Phone) 8 Apps
        /// </summary>
        /// <param name="url"></param>
        public virtual void WsaCallback(string url) { }
        #endregion
    }

    public enum HttpMethod
    {
        Get,
        Post,
        Delete
    }

    public class SDK
    {
        /// <summary>
        /// Not readonly, so any caller can change the value SDKVersion reports.
        /// </summary>
        public static string Version = "0.1";
    }
}
