/*
 * Managed event payload carrying the previous and new ArState of one state change, set only in the
 * constructor and exposed through getters.
 */
using System;
using Com.Bear.Common.Sdk.Listeners.Scan;

namespace Com.Bear.Common.Sdk.Listeners.Scan {
	public class ArStateEventArgs : EventArgs
	{
		ArState oldState;
		ArState newState;

		public ArStateEventArgs (ArState oldState, ArState newState)
		{
			this.oldState = oldState;
			this.newState = newState;
		}

		public ArState OldState {
			get { return oldState; }
		}

		public ArState NewState {
			get { return newState; }
		}
	}
}
