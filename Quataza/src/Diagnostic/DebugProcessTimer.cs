/*
 * Labelled disposable timing scope; as written it keeps no state and EllapsedMilliseconds returns
 * 0.
 */
using System;

namespace Diagnostic
{
    public class DebugProcessTimer : IDisposable
    {
        public DebugProcessTimer(string label)
        {
        }

        public void Dispose()
        {
        }

        public double EllapsedMilliseconds()
        {
            return 0;
        }
    }
}
