/*
 * Carries one FlashStatus to event handlers; the value is fixed by the constructor and only
 * readable afterwards.
 */
using System;

using Android.Runtime;
using ReactiveX.Subjects;

namespace Com.Bear.Common.Sdk.Listeners.Flash
{
	public class FlashStatusEventArgs : EventArgs
    {
        FlashStatus status;

        public FlashStatusEventArgs(FlashStatus status)
        {
            this.status = status;
        }

        public FlashStatus Status
        {
            get
            {
                return status;
            }
        }
    }
}
