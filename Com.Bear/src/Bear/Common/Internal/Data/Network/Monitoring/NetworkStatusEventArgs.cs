/*
 * Carries the NetworkStatus delivered by a listener callback to .NET event handlers; the value is
 * set once in the constructor and exposed read-only through Status.
 */
using System;
using Com.Bear.Common.Internal.Data.Network.Monitoring;

namespace Com.Bear.Common.Internal.Data.Network.Monitoring {
    public class NetworkStatusEventArgs : EventArgs {
        private NetworkStatus status;

        public NetworkStatusEventArgs(NetworkStatus status) {
            this.status = status;
        }

        public NetworkStatus Status {
            get { return status; }
        }
    }
}
