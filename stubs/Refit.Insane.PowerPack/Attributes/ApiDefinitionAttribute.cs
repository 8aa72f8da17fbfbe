// Replacement for Refit.Insane.PowerPack's ApiDefinitionAttribute: the base address of one Refit interface.
using System;

namespace Refit.Insane.PowerPack.Attributes
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class ApiDefinitionAttribute : Attribute
    {
        public ApiDefinitionAttribute(string baseUri)
        {
            BaseUri = baseUri;
        }

        public string BaseUri { get; }
    }
}
