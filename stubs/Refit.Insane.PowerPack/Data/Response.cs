// Replacement for Refit.Insane.PowerPack's Response and Response<T>: the outcome of one API call.
using System;
using System.Collections.Generic;

namespace Refit.Insane.PowerPack.Data
{
    public class Response
    {
        public Response()
        {
        }

        public Response(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; set; }

        public List<string> ErrorMessages { get; set; } = new List<string>();

        public string FormattedErrorMessages => string.Join(Environment.NewLine, ErrorMessages ?? new List<string>());
    }

    public class Response<T> : Response
    {
        public Response()
        {
        }

        public Response(T results) : base(true)
        {
            Results = results;
        }

        public T Results { get; set; }
    }
}
