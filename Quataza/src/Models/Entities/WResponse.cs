namespace Quataza.Models.Entities
{
    /// <summary>
    /// A status, so callers can tell the kinds of outcome apart.
    /// </summary>
    public class WResponse<TStatus>
    {
        public TStatus Status { get; }

        public WResponse(TStatus status)
        {
            Status = status;
        }
    }

    /// <summary>
    /// A status with the value it came with (default when there is none).
    /// </summary>
    public class WResponse<TStatus, TValue> : WResponse<TStatus>
    {
        public TValue Value { get; }

        public WResponse(TStatus status, TValue value = default) : base(status)
        {
            Value = value;
        }
    }
}
