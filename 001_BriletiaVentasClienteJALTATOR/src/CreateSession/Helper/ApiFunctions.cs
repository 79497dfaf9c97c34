/*
 * Creates a TeamViewer instant support session. The caller's InstantSupportInfo is serialized to
 * JSON and POSTed to the sessions endpoint with a token from OAuth.ValidateToken, and the reply
 * replaces the caller's object through the ref parameter.
 */
using Newtonsoft.Json;
using CreateSession.DataType;
using Briletia.Ventas.Cliente.JALTATOR.Helper;

namespace CreateSession.Helper
{
    internal class ApiFunctions
    {
        #region Internal definitions

        private const string UrlCreateSession = "https://webapi.teamviewer.com/api/v1/sessions";

        #endregion

        internal static void CreateInstantSupportSession(ref InstantSupportInfo instantSupportInfo, TokenType tokenType, string accessToken = null)
        {
            var restProperties = new RestProperties
            {
                Url = UrlCreateSession,
                Method = "POST",
                PostData = JsonConvert.SerializeObject(instantSupportInfo),
                AccessToken = OAuth.ValidateToken(tokenType, accessToken)
            };

            var c = new RestConnection(restProperties);
            var jsonResponse = c.SendToApi();

            // An empty reply sets the caller's reference to null, so callers must check for it;
            // otherwise the raw JSON is kept alongside the parsed fields.
            if (string.Empty != jsonResponse)
            {
                instantSupportInfo = JsonConvert.DeserializeObject<InstantSupportInfo>(jsonResponse);
                instantSupportInfo.UnformatedJsonString = jsonResponse;
            }
            else
                instantSupportInfo = null;
        }
    }
}
