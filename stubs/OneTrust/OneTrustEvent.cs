// Replacement for OneTrust's SDK events, as the app's handler listens to them.
using System;
using Newtonsoft.Json.Linq;

namespace OneTrust
{
    public class OneTrustEvent
    {
        public enum EventNamesEnum
        {
            EVENT_CMP_UI_LOADED,
            EVENT_CMP_UI_LAUNCHED,
            EVENT_CMP_UI_CLOSED,
            EVENT_CMP_UI_UPDATED,
            EVENT_CMP_CONSENT_SAVED,
            EVENT_CMP_CONSENT_RETRIEVED,
            EVENT_CMP_USER_NOTIFIED,
            EVENT_CMP_USER_DECISION_CAPTURED,
            EVENT_CMP_USER_ALLOWED_ALL,
            EVENT_CMP_USER_REJECTED_ALL,
            EVENT_CMP_USER_GPC_ACKNOWLEDGED,
            EVENT_CMP_USER_CONSENT_PROFILE,
            EVENT_CMP_COMMUNICATION_LOG_MAX_LIMIT_REACHED,
            EVENT_CMP_DAAJS_UPDATE_FAILED,
            EVENT_CMP_DAAJS_NOT_LOADED,
            EVENT_CMP_EXCEPTION
        }
    }

    public class OneTrustEventArgs : EventArgs
    {
        public OneTrustEvent.EventNamesEnum eventName { get; set; }
        public JObject eventPropertybag { get; set; }
        public Exception exception { get; set; }
    }
}
