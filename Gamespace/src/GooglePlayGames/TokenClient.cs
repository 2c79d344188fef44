/*
 * Contract for fetching the email, the access token and an id token, and for setting a rationale;
 * the email is offered both as a direct return and through a callback with a status code.
 */
using System;

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    internal interface TokenClient
    {
        string GetEmail();

        void GetEmail(Action<CommonStatusCodes, string> callback);

        string GetAccessToken();

        void GetIdToken(string serverClientId, Action<string> idTokenCallback);

        void SetRationale(string rationale);
    }
}
